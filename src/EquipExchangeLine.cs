using UnityEngine;

/// <summary>
/// Section header row whose text is a label key looked up at Init.
/// </summary>
public class EquipExchangeLine : HotFixBridge
{
    public UILabel label;
    public void Init(string str)
    {
        if (this.UseLua("Init", str))
        {
            return;
        }
        label.text = LabelDescManager.GetStr(str);
    }
}
