/*
 * Pairs a word display and a number display under this object, shows or hides them together, and
 * exposes the number as Number. Awake attaches BaseVisibleObject and RunNumber to the
 * TextBonusWord and TextBonusNumber paths through BaseSystem.AddScript. Visible and Number
 * therefore need Awake to have run first.
 */
using UnityEngine;

public class TextBonus : MonoBehaviour {
	
	public BaseVisibleObject mTextWord;
	public RunNumber mTextNumber;
	
	bool mVisible;
	
	// Use this for initialization
	void Start ()
	{ }
	
	// Update is called once per frame
	void Update ()
	{ }
	
	void Awake()
	{
		mTextWord = BaseSystem.AddScript(StringTool.AddPathString(gameObject.name, "TextBonusWord"), "BaseVisibleObject") as BaseVisibleObject;
		mTextNumber = BaseSystem.AddScript(StringTool.AddPathString(gameObject.name, "TextBonusNumber"), "RunNumber") as RunNumber;
		
		// mVisible is still false at this point, so both parts start hidden.
		mTextWord.Visible = mVisible;
		mTextNumber.Visible = mVisible;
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
	
	/// <summary>
	/// Reads and writes the RunNumber's mNumber directly without changing visibility.
	/// </summary>
	public long Number
	{
		get{return mTextNumber.mNumber;}
		set{mTextNumber.mNumber = value;}
	}
}
