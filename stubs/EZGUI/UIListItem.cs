// Stand-in for EZ GUI's UIListItem: a button item of a UIScrollList; a click selects it in its list.
public class UIListItem : UIButton, IUIListObject
{
	public int data
	{
		get { return Data == null ? 0 : (int)Data; }
		set { Data = value; }
	}

	public override void Click()
	{
		if (IsHidden() || !controlIsEnabled)
			return;
		UIScrollList list = transform.parent == null ? null : transform.parent.GetComponent<UIScrollList>();
		if (list != null)
			list.DidClick(this);
		base.Click();
	}
}
