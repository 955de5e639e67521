// Stand-in for EZ GUI's UIStateToggleBtn: a button with several states; it keeps the state it is set to.
public class UIStateToggleBtn : AutoSpriteControlBase
{
	private int m_curState;

	public int StateNum
	{
		get { return m_curState; }
	}

	public void SetToggleState(int s)
	{
		m_curState = s;
	}
}
