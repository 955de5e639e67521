// Stand-in for EZ GUI's UISlider: a slider whose value runs from 0 to 1.
using System;

public class UISlider : AutoSpriteControlBase
{
	public float defaultValue;

	private float m_value;

	public float Value
	{
		get { return m_value; }
		set { m_value = Math.Clamp(value, 0f, 1f); }
	}
}
