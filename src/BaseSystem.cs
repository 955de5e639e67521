/*
 * Loads assets from Resources folders by path and instantiates prefabs, then attaches script
 * components to new or existing scene objects by type or by script name. BuildPrefab overloads
 * chain from load-and-instantiate to renaming to adding components, and the Build/Build3 variants
 * wrap the same steps in a catch-all that logs and returns null. The static AddScript overloads
 * find objects by name, or by name plus a numeric suffix, before adding scripts, so those objects
 * must already exist in the scene.
 */
using UnityEngine;

public class BaseSystem : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	//讀Prefab
	protected GameObject LoadPrefab(string PathName)
	{
		// Returns null when nothing at PathName loads as a GameObject.
		return Resources.Load(PathName) as GameObject;
	}
	//讀在同一個Prefab底下的多個Prefab
	protected GameObject[] LoadPrefabAy(string PathName)
	{
		Object[] obj = Resources.LoadAll(PathName); 
		
		//只取主Prefab
		int i = obj.Length / 2;
		// Keeps only the even-indexed entries 0, 2, 4, and so on; with 7 loaded objects, i = 3,
		// entries 0, 2 and 4 are kept and the last is dropped.
		GameObject[] GameObjAy = new GameObject[i];
		for(int j=0; j<i; j++)
		{
			GameObjAy[j] = obj[j*2] as GameObject;
		}
		return GameObjAy;
	}
	//讀Texture
	protected void LoadTextureAy(ref Texture[] TextureAy, string PathName)
	{
		// Entries that are not Textures become null, and the array length matches the number of
		// loaded objects.
		Object[] obj = Resources.LoadAll(PathName);
		int i = obj.Length;
		TextureAy = new Texture[i];
		for(int j=0; j<i; j++)
		{
			TextureAy[j] = obj[j] as Texture;
		}
	}
	
	/// <summary>
	/// Same pattern as LoadTextureAy, with null for any loaded object that is not a Material.
	/// </summary>
	protected void LoadMaterialAy(ref Material[] MaterialAy, string PathName)
	{
		Object[] obj = Resources.LoadAll(PathName);
		int i = obj.Length;
		MaterialAy = new Material[i];
		for(int j=0; j<i; j++)
		{
			MaterialAy[j] = obj[j] as Material;
		}
	}
	
	/// <summary>
	/// The prefab at PathStr+Name must have children named Name0, Name1 and so on up to child count
	/// minus one; if one is missing, FindChild returns null and the lookup throws.
	/// </summary>
	protected void LoadMeshAy(ref Mesh[] MeshAy, string PathStr, string Name)
	{
		Object obj = Resources.Load(PathStr+Name);
		GameObject ParentObj = Object.Instantiate(obj) as GameObject;
		int i = ParentObj.transform.GetChildCount();
		MeshAy = new Mesh[i];
		for(int j=0; j<i; j++)
		{
			GameObject SonObj = ParentObj.transform.FindChild(Name+j.ToString()).gameObject;
			MeshAy[j] = SonObj.GetComponent<MeshFilter>().mesh;
		}
		
		// The temporary instance exists only to read child meshes and is destroyed once they are
		// collected.
		Object.DestroyObject(ParentObj);
	}
	
	//讀聲音
	protected void LoadSound(ref AudioClip Audio, string PathName)
	{
		Audio = Resources.Load(PathName) as AudioClip;
	}
	
	//讀XML資料
	protected void LoadData(ref TextAsset Asset, string PathName)
	{
		Asset = Resources.Load(PathName) as TextAsset;
	}		
	
	/// <summary>
	/// Each entry in OneTypeAy adds one component to the same new instance, and the result keeps
	/// the order of the types.
	/// </summary>
	protected Component[] BuildPrefab(string PrefabPathName, string ObjName, params System.Type[] OneTypeAy)
	{
		int AyLen = OneTypeAy.Length;
		GameObject GObj = BuildPrefab(PrefabPathName, ObjName);
		Component[] CmptAy = new Component[AyLen];
		for(int i=0; i<AyLen; i++)
		{
			CmptAy[i] = GObj.AddComponent(OneTypeAy[i]);
		}
		return CmptAy;
	}
	
	protected Component BuildPrefab(string PrefabPathName, string ObjName, System.Type OneType)
	{
		GameObject GObj = BuildPrefab(PrefabPathName, ObjName);
		return GObj.AddComponent(OneType);
	}
	//Build Prefab
	protected GameObject BuildPrefab(string PrefabPathName, string ObjName)
	{
		// The instance name is set so that name-based lookups such as GameObject.Find can locate
		// it later.
		GameObject obj = BuildPrefab(PrefabPathName);
		obj.name = ObjName;
		return obj; 
	}
	
  /// <summary>
  /// No null check is made, so a path that fails to load makes Instantiate fail instead of
  /// returning null.
  /// </summary>
  protected GameObject BuildPrefab(string PrefabPathName)
	{
		GameObject obj = LoadPrefab(PrefabPathName);		
		return Object.Instantiate(obj) as GameObject;
	}
	
	//Build出場景上的Object 並添加動態物件
	protected MonoBehaviour Build(GameObject GameObj, string Name)
	{
		// Any exception, including a prefab that fails to load or a script name that does not
		// resolve, is logged and the method returns null.
		GameObject obj = null;
		MonoBehaviour mB = null;
		try
		{
			obj = Object.Instantiate(GameObj) as GameObject;
			mB = obj.AddComponent(Name) as MonoBehaviour;
			mB.name = Name;
		}
		catch
		{
			Debug.Log("No Build : "+Name);
		}
		
		return mB;
	}
	
	protected MonoBehaviour Build2(GameObject GameObj, string ObjName, string ScriptName)
	{
		GameObject obj = null;
		MonoBehaviour mB = null;
		try
		{
			obj = Object.Instantiate(GameObj) as GameObject;
			// Unlike Build, this method does not add a script; it fetches one the prefab already
			// has, and the name it sets is applied to the GameObject that owns it.
			mB = obj.GetComponent(ScriptName) as MonoBehaviour;
			mB.name = ObjName;
		}
		catch
		{
			Debug.Log("No Build2 : "+ObjName);
		}
		
		return mB;
	}
	
	//只有建立東西而已
	protected GameObject Build3(GameObject GameObj, string Name)
	{
		// Returns null and logs when GameObj is null or instantiation fails.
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
	
	/// <summary>
	/// Loads first; a failed load reaches the overload above as null and ends in its log and null
	/// result.
	/// </summary>
	protected GameObject Build3(string PrefabPathName, string ObjectName)
	{
		GameObject PrefabObj = LoadPrefab(PrefabPathName);
		return Build3(PrefabObj, ObjectName);
	}
	
	/// <summary>
	/// Joins the parts with "/", so ("UI", "Menu", "Btn") becomes "UI/Menu/Btn"; at least one part
	/// is needed.
	/// </summary>
	protected GameObject Build4(params string[] PrefabPathNameAy)
	{
		string PathName = string.Empty;
		int i = PrefabPathNameAy.Length-1;
		for(int j=0; j<i; j++)
		{
			PathName = PathName + PrefabPathNameAy[j] + "/";
		}
		PathName = PathName + PrefabPathNameAy[i];
		
		GameObject PrefabObj = LoadPrefab(PathName);		
		
		// This overload checks the load result explicitly and returns null, rather than relying on
		// a catch.
		if(PrefabObj == null)
		{
			Debug.Log("No Build : "+PathName);
			return null;
		}
		
		return Object.Instantiate(PrefabObj) as GameObject;
	}
	
	//只有建立東西為而已
	protected MonoBehaviour Build3(GameObject GameObj, string ObjName, string ScriptName)
	{
		// Same as Build except for the log text.
		GameObject obj = null;
		MonoBehaviour mB = null;
		try
		{
			obj = Object.Instantiate(GameObj) as GameObject;
			mB = obj.AddComponent(ScriptName) as MonoBehaviour;
			mB.name = ObjName;
			
		}
		catch
		{
			Debug.Log("No Build3 : "+ObjName);
		}
		
		return mB;
	}
	
	protected MonoBehaviour Build3(string PrefabName, string ObjName, string ScriptName)
	{
		GameObject PrefabObj = LoadPrefab(PrefabName);
		return Build3(PrefabObj, ObjName, ScriptName);
	}
	
	/// <summary>
	/// The instance is renamed before its scripts are added; a failure returns null, even if some
	/// scripts were already added.
	/// </summary>
	protected MonoBehaviour[] Build3(GameObject GameObj, string ObjName, params string[] ScriptNameAy)
	{
		GameObject obj = null;
		MonoBehaviour[] mB = null;
		try
		{
			obj = Object.Instantiate(GameObj) as GameObject;
			obj.name = ObjName;
			mB = AddScript(obj.gameObject, ScriptNameAy);
		}
		catch
		{
			Debug.Log("No Build3 : "+ObjName);
		}
		
		return mB;
	}
	
	//原來物件OjbName 後面加上 ID
	protected MonoBehaviour Build3(GameObject GameObj, string ObjName, int ID, string ScriptName)
	{
		// ("Enemy", 3, ...) names the instance "Enemy3".
		return Build3(GameObj, ObjName+ID.ToString(), ScriptName);
	}
	
	/// <summary>
	/// Creates an empty GameObject rather than instantiating a prefab.
	/// </summary>
	protected MonoBehaviour BuildNewObjScript(string ObjName, string ScriptName)
	{
		GameObject GObj = new GameObject(ObjName);
		return AddScript(GObj, ScriptName);
	}
	
	//----------------------------------------------------------------//
	protected static MonoBehaviour AddScript(GameObject GObj, string ScriptName)
	{
		// Resolves the component by its script class name.
		return GObj.AddComponent(ScriptName) as MonoBehaviour;
	}
	
	public static MonoBehaviour[] AddScript(GameObject GObj, params string[] ScriptNameAy)
	{
		int ArrayLenth = ScriptNameAy.Length;
		MonoBehaviour[] mB = new MonoBehaviour[ArrayLenth];
		for(int i=0; i<ArrayLenth; i++)
		{
			mB[i] = AddScript(GObj, ScriptNameAy[i]);
		}
		return mB;
	}
	
	/// <summary>
	/// The scene object and the script share one name, so "Player" finds the object "Player" and
	/// adds the script "Player".
	/// </summary>
	public static MonoBehaviour AddScript(string Name)
	{
		MonoBehaviour mB = null;
		try
		{
			GameObject GObj = GameObject.Find(Name);
			mB = GObj.AddComponent(Name) as MonoBehaviour;
		}
		catch
		{
			Debug.Log("No Add : "+Name);
		}
		
		return mB;
	}
	
	public static MonoBehaviour AddScript(string Name, int ID)
	{
		MonoBehaviour mB = null;
		try
		{
			// Looks up Name followed by ID, such as "Door2", but adds the script called Name.
			GameObject GObj = GameObject.Find(Name+ID.ToString());
			mB = GObj.AddComponent(Name) as MonoBehaviour;
		}
		catch
		{
			Debug.Log("No Add : "+Name+ID.ToString());
		}
		
		return mB;
	}
	
	public static MonoBehaviour AddScript(string GameObjName, string ScriptName)
	{
		MonoBehaviour mB = null;
		try
		{
			GameObject GObj = GameObject.Find(GameObjName);
			mB = GObj.AddComponent(ScriptName) as MonoBehaviour;
		}
		catch
		{
			Debug.Log("No Add : "+GameObjName);
		}
		
		return mB;
	}
	
	public static MonoBehaviour[] AddScript(string GameObjName, params string[] ScriptNameAy)
	{
		// The array is sized before the lookup, so after a failure it is still returned, with null
		// at each slot not yet filled.
		MonoBehaviour[] mB = new MonoBehaviour[ScriptNameAy.Length];
		try
		{
			GameObject GObj = GameObject.Find(GameObjName);
			int ArrayLenth = ScriptNameAy.Length;
			for(int i=0; i<ArrayLenth; i++)
			{
				mB[i] = GObj.AddComponent(ScriptNameAy[i]) as MonoBehaviour;
			}
		}
		catch
		{
			Debug.Log("No Add : "+GameObjName);
		}
		
		return mB;
		
	}
	
	//Obj號碼
	public static MonoBehaviour AddScript(string GameObjName, int ID, string ScriptName)
	{
		MonoBehaviour mB = null;
		try
		{
			// The object is found as GameObjName plus ID, and the script name is passed
			// separately.
			GameObject GObj = GameObject.Find(GameObjName+ID.ToString());
			mB = GObj.AddComponent(ScriptName) as MonoBehaviour;
		}
		catch
		{
			Debug.Log("No Add : "+GameObjName+ID.ToString());
		}
		
		return mB;		
	}
	
	public static MonoBehaviour[] AddScript(string GameObjName, int ID, params string[] ScriptNameAy)
	{
		return AddScript(GameObjName+ID.ToString(), ScriptNameAy);
	}
	
	/// <summary>
	/// With StartID 5 and Count 3, it targets GameObjName5, GameObjName6 and GameObjName7; a failed
	/// lookup leaves null in its slot.
	/// </summary>
	public static MonoBehaviour[] AddScript(string GameObjName, int StartID, int Count, string ScriptName)
	{
		MonoBehaviour[] mBAy = new MonoBehaviour[Count];
		for(int i=0; i<Count; i++)
		{
			mBAy[i] = AddScript(GameObjName, StartID+i, ScriptName);
		}
		return mBAy;
	}
	
	/// <summary>
	/// Throws if no object has this name.
	/// </summary>
	public static MeshFilter GetMeshFilter(string GameObjName)
	{
		return GameObject.Find(GameObjName).GetComponent<MeshFilter>();
	}
	
	public static MeshFilter[] GetMeshFilter(string GameObjName, int Count)
	{
		MeshFilter[] mfAy = new MeshFilter[Count];
		for(int i=0; i<Count; i++)
		{
			// Numbering starts at 1, so Count 3 reads Name1, Name2 and Name3.
			mfAy[i] = GetMeshFilter(GameObjName + (i+1).ToString());
		}
		return mfAy;
	}
	
}
