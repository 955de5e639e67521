// Stand-in for EZ GUI's UITextField: a text entry field; it keeps the text typed or set (text / Text).
public class UITextField : AutoSpriteControlBase
{
}
