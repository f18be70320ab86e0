/*
 * Binds WallUpgrade to Lua under the name WallUpgrade: OnReceive, New, GetClassType and __eq as
 * methods, plus the buildingID field. Field access resolves the component from slot 1 through
 * GetTarget, and the setter reads the assigned value from slot 3.
 */
using System;
using LuaInterface;

public class WallUpgradeWrap
{
    private static Type classType = typeof(WallUpgrade);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("OnReceive", new LuaCSFunction(OnReceive)),
            new LuaMethod("New", new LuaCSFunction(_CreateWallUpgrade)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };
        LuaField[] fields = new LuaField[]
        {
            new LuaField("buildingID", new LuaCSFunction(get_buildingID), new LuaCSFunction(set_buildingID)),
        };
        LuaScriptMgr.RegisterLib(L, "WallUpgrade", typeof(WallUpgrade), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// Raises a Lua error naming the member when slot 1 yields no object; the wording tells a table
    /// apart from any other value.
    /// </summary>
    private static WallUpgrade GetTarget(IntPtr L, string member)
    {
        WallUpgrade upgrade = (WallUpgrade)LuaScriptMgr.GetLuaObject(L, 1);
        if (upgrade == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }
        return upgrade;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateWallUpgrade(IntPtr L)
    {
        // Raises an error so the component cannot be constructed from Lua.
        LuaDLL.luaL_error(L, "WallUpgrade class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Returns the cached WallUpgrade Type as its one result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_buildingID(IntPtr L)
    {
        WallUpgrade upgrade = GetTarget(L, "buildingID");
        LuaScriptMgr.Push(L, upgrade.buildingID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_buildingID(IntPtr L)
    {
        WallUpgrade upgrade = GetTarget(L, "buildingID");
        // The number is truncated to int, so 3.9 stores 3.
        upgrade.buildingID = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnReceive(IntPtr L)
    {
        // Requires exactly two arguments, the WallUpgrade in slot 1 and the Opcodes value in slot
        // 2, and forwards them to the component's OnReceive.
        LuaScriptMgr.CheckArgsCount(L, 2);
        WallUpgrade upgrade = (WallUpgrade)LuaScriptMgr.GetUnityObjectSelf(L, 1, "WallUpgrade");
        Opcodes opcode = (Opcodes)LuaScriptMgr.GetNetObject(L, 2, typeof(Opcodes));
        upgrade.OnReceive(opcode);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        // Equality uses Unity's == on UnityEngine.Object, so a destroyed component equals nil.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
