/*
 * Sends a toggle's value-change callback to the Lua method OnValueChange when isUseLua is set;
 * otherwise it reads the toggle's UIToggle state.
 */
using UnityEngine;

[LuaExportAttribute]
public class OnToggleChange : HotFixBridge
{
    public void OnValueChange()
    {
        if (isUseLua)
        {
            CallMethod("OnValueChange");
            return;
        }

        UIToggle toggle = gameObject.GetComponent<UIToggle>();
        if (toggle.value)
        {
        }
    }
}
