// Stand-in for EZ GUI's UIButton: a button; its state NORMAL or DISABLED turns it on or off.
public class UIButton : AutoSpriteControlBase
{
	public enum CONTROL_STATE
	{
		NORMAL,
		DISABLED
	}

	public void SetControlState(CONTROL_STATE s)
	{
		controlIsEnabled = s != CONTROL_STATE.DISABLED;
	}
}
