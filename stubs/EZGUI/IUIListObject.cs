// Stand-in for EZ GUI's IUIListObject: a control that is an item of a UIScrollList.
public interface IUIListObject : IUIObject
{
}
