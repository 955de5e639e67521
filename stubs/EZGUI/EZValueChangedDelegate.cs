// Stand-in for EZ GUI's EZValueChangedDelegate: the handler a control calls when it is clicked or changed.
public delegate void EZValueChangedDelegate(IUIObject obj);
