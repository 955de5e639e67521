// Stand-in for EZ GUI's SpriteText: a text drawn with a font sprite; it keeps its text.
using UnityEngine;

public class SpriteText : MonoBehaviour
{
	private string m_text = "";

	public string Text
	{
		get { return m_text; }
		set { m_text = value; }
	}
}
