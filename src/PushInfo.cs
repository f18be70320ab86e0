/*
 * Push id and status pair, filled by NormalDataManager.ReadPushInfo.
 */
using UnityEngine;
[LuaExport]
public class PushInfo
{
    public int tPushProId = 0;
    public int tStatus = 0;
    public PushInfo()
    { 
        
    }
}
