/*
 * Works like TextBonus, except that Awake adds the components directly to the children
 * TextGetCoinWord and TextGetNumber. Start then gives the number display its mesh array from
 * OfflineSystem.
 */
using UnityEngine;

public class TextGetScore : MonoBehaviour {

	public OfflineSystem mSystem;
	public BaseVisibleObject mTextWord;
	public RunNumber2 mTextNumber;

	private bool mVisible;

	// Use this for initialization
	void Start ()
	{
		// mSystem is never set in this class, so it must be assigned before Start runs.
		mTextNumber.mNumberMeshAy = mSystem.mBox.MeshBox.mTextGetNumberAy;
	}
	
	// Update is called once per frame
	void Update ()
	{ }
	
	void Awake()
	{
		// FindChild looks only at direct children, so both children must sit right under this
		// object.
		mTextWord = transform.FindChild("TextGetCoinWord").gameObject.AddComponent<BaseVisibleObject>();
		mTextNumber = transform.FindChild("TextGetNumber").gameObject.AddComponent<RunNumber2>();
	}
		
	public bool Visible
	{
		get{return mVisible;}
		set
		{
			mVisible = value;
			mTextWord.Visible = value;
			mTextNumber.Visible = value;
		}
	}
	
	public long Number
	{
		get{return mTextNumber.mNumber;}
		set{mTextNumber.mNumber = value;}
	}
}
