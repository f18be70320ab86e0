/*
 * When its UIToggle turns on, passes this object's name to DayTaskManager.OnClickTask; a Lua
 * override can replace the handler.
 */
using UnityEngine;
[LuaExport]
public class TaskToggle : HotFixBridge {

    public void OnToggleChange()
    {
        if (isUseLua)
        {
            CallMethod("OnToggleChange");
            return;
        }
        if (gameObject.GetComponent<UIToggle>().value)
        {
            DayTaskManager.Instance.OnClickTask(this.name);
        }
    }
}
