/*
 * Exposes TrialTowerDataManager to Lua. Register installs the library with New, GetClassType and
 * TrialTowerDataChange, plus getter/setter pairs for the four public fields. Each accessor fetches
 * the instance from stack slot 1 through GetSelf. Getters push one value and return 1; setters
 * read the new value from slot 3 and return 0. The returned integers tell Lua how many results
 * were pushed.
 */
using System;
using System.IO;
using LuaInterface;

/// <summary>
/// 试练塔数据管理器 Lua 绑定
/// </summary>
public class TrialTowerDataManagerWrap
{
    /// <summary>
    /// Cached once and pushed by GetClassType.
    /// </summary>
    private static Type classType = typeof(TrialTowerDataManager);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("TrialTowerDataChange", TrialTowerDataChange),
            new LuaMethod("New", _CreateTrialTowerDataManager),
            new LuaMethod("GetClassType", GetClassType),
        };
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tTrialTowerRecord", get_tTrialTowerRecord, set_tTrialTowerRecord),
            new LuaField("tTrialTowerSpeed", get_tTrialTowerSpeed, set_tTrialTowerSpeed),
            new LuaField("tTrialTowerStatus", get_tTrialTowerStatus, set_tTrialTowerStatus),
            new LuaField("mTrialTowerLastSweepUT", get_mTrialTowerLastSweepUT, set_mTrialTowerLastSweepUT),
        };
        // Registered under the global name TrialTowerDataManager, with object passed as the base
        // type.
        LuaScriptMgr.RegisterLib(L, "TrialTowerDataManager", typeof(TrialTowerDataManager), methods, fields, typeof(object));
    }

    //取得自身对象，为空时报错
    private static TrialTowerDataManager GetSelf(IntPtr L, string member)
    {
        // Slot 1 holds the instance. When it does not map to a managed object, a Lua error is
        // raised whose text depends on whether slot 1 is a table or something else.
        TrialTowerDataManager self = (TrialTowerDataManager)LuaScriptMgr.GetLuaObject(L, 1);
        if (self == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name " + member);
            else
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
        }
        return self;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateTrialTowerDataManager(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);
        // Only the zero-argument form exists; any argument count above zero raises a Lua error.
        if (count == 0)
        {
            LuaScriptMgr.PushObject(L, new TrialTowerDataManager());
            return 1;
        }
        // The 0 return follows the error call, and no object is pushed.
        LuaDLL.luaL_error(L, "invalid arguments to method: TrialTowerDataManager.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tTrialTowerRecord(IntPtr L)
    {
        TrialTowerDataManager self = GetSelf(L, "tTrialTowerRecord");
        LuaScriptMgr.Push(L, self.tTrialTowerRecord);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tTrialTowerSpeed(IntPtr L)
    {
        TrialTowerDataManager self = GetSelf(L, "tTrialTowerSpeed");
        LuaScriptMgr.Push(L, self.tTrialTowerSpeed);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tTrialTowerStatus(IntPtr L)
    {
        TrialTowerDataManager self = GetSelf(L, "tTrialTowerStatus");
        LuaScriptMgr.Push<TrialTowerStatus>(L, self.tTrialTowerStatus);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mTrialTowerLastSweepUT(IntPtr L)
    {
        TrialTowerDataManager self = GetSelf(L, "mTrialTowerLastSweepUT");
        LuaScriptMgr.Push(L, self.mTrialTowerLastSweepUT);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tTrialTowerRecord(IntPtr L)
    {
        TrialTowerDataManager self = GetSelf(L, "tTrialTowerRecord");
        // The Lua number is cast to int, which truncates toward zero, so 3.7 stores 3 and -3.7
        // stores -3.
        self.tTrialTowerRecord = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tTrialTowerSpeed(IntPtr L)
    {
        TrialTowerDataManager self = GetSelf(L, "tTrialTowerSpeed");
        self.tTrialTowerSpeed = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tTrialTowerStatus(IntPtr L)
    {
        TrialTowerDataManager self = GetSelf(L, "tTrialTowerStatus");
        // The value in slot 3 is converted to TrialTowerStatus as a managed object rather than
        // read as a number.
        self.tTrialTowerStatus = (TrialTowerStatus)LuaScriptMgr.GetNetObject(L, 3, typeof(TrialTowerStatus));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mTrialTowerLastSweepUT(IntPtr L)
    {
        TrialTowerDataManager self = GetSelf(L, "mTrialTowerLastSweepUT");
        self.mTrialTowerLastSweepUT = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int TrialTowerDataChange(IntPtr L)
    {
        // Exactly two arguments are required: the instance in slot 1 and a BinaryReader in slot 2.
        // The method pushes nothing and returns 0.
        LuaScriptMgr.CheckArgsCount(L, 2);
        TrialTowerDataManager self = (TrialTowerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TrialTowerDataManager");
        BinaryReader reader = (BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(BinaryReader));
        self.TrialTowerDataChange(reader);
        return 0;
    }
}
