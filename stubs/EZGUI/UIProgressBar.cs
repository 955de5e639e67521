// Stand-in for EZ GUI's UIProgressBar: a bar whose value runs from 0 to 1.
using System;

public class UIProgressBar : AutoSpriteControlBase
{
	private float m_value;

	public float Value
	{
		get { return m_value; }
		set { m_value = Math.Clamp(value, 0f, 1f); }
	}
}
