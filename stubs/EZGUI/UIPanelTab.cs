// Stand-in for EZ GUI's UIPanelTab: a tab (radio button) that brings in a panel; it keeps its size.
public class UIPanelTab : AutoSpriteControlBase
{
	public float width;
	public float height;
}
