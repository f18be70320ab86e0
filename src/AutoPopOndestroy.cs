/*
 * On destroying the object named AutoPopScript.objName, starts AutoPopScript popping unless
 * isUseOnDestroy is set.
 */
using UnityEngine;

public class AutoPopOndestroy : HotFixBridge
{
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (this.isUseOnDestroy) return;
        if (this.gameObject.name == AutoPopScript.objName)
        {
            AutoPopScript.Instance.StartToPop();
        }
    }
}
