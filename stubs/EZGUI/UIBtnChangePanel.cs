// Stand-in for EZ GUI's UIBtnChangePanel: a button that changes the panel of a UIPanelManager (set up in the scene).
public class UIBtnChangePanel : UIButton
{
}
