/*
 * Lua-exported holder for a single integer count with no logic.
 */
using CodeStage.AntiCheat.ObscuredTypes;


[LuaExport]
public class ActivitygateData
{
    public int mLastCount; 
}
