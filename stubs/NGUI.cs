// Stand-in for the NGUI widgets that the game's scripts use: UIWidget (color), UILabel (text) and
// UIInput (the input being submitted, and its value). They draw nothing.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
}

public class UILabel : UIWidget
{
    public string text;
}

public class UIInput : MonoBehaviour
{
    public static UIInput current;
    public string value;
}
