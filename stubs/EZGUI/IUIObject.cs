// Stand-in for EZ GUI's IUIObject: what every control offers (its data and its changed-handler).
public interface IUIObject
{
	object Data { get; set; }

	void SetValueChangedDelegate(EZValueChangedDelegate del);
}
