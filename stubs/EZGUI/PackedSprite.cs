// Stand-in for EZ GUI's PackedSprite: an animated sprite; it keeps the animation it was set to (playing or paused),
// its colour and whether it is hidden.
using UnityEngine;

public class PackedSprite : MonoBehaviour
{
	public UVAnimation[] animations = new UVAnimation[0];
	public int defaultAnim;
	public Color color = new Color(1f, 1f, 1f, 1f);

	private bool m_hidden;
	private int m_curAnim = -1;
	private bool m_animating;

	// the animation last played, -1 before any
	public int CurAnimIndex
	{
		get { return m_curAnim; }
	}

	public bool IsAnimating()
	{
		return m_animating;
	}

	public bool IsHidden()
	{
		return m_hidden;
	}

	public void Hide(bool tf)
	{
		m_hidden = tf;
	}

	public void PlayAnim(int index)
	{
		m_curAnim = index;
		m_animating = true;
	}

	public void DoAnim(int index)
	{
		PlayAnim(index);
	}

	public void PauseAnim()
	{
		m_animating = false;
	}

	public void SetColor(Color c)
	{
		color = c;
	}

	public void SetState(int index)
	{
		PlayAnim(index);
	}
}
