/*
 * Exposes VipSeverPro to Lua: Register builds the method and field tables and registers them under
 * the name VipSeverPro with object as base. Each callback reads its arguments from the Lua stack
 * and returns how many values it pushed. Field getters and setters find the instance through
 * GetTarget at stack slot 1, while GetKey and SetData take it through GetNetObjectSelf after an
 * exact argument count check.
 */
using System;
using LuaInterface;

public class VipSeverProWrap
{
    private static Type classType = typeof(VipSeverPro);

    /// <summary>
    /// Lua scripts on state L can use New, GetKey, SetData and the four fields only after this has
    /// run.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetKey", new LuaCSFunction(GetKey)),
            new LuaMethod("SetData", new LuaCSFunction(SetData)),
            new LuaMethod("New", new LuaCSFunction(_CreateVipSeverPro)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("tId", new LuaCSFunction(get_tId), new LuaCSFunction(set_tId)),
            new LuaField("tNum", new LuaCSFunction(get_tNum), new LuaCSFunction(set_tNum)),
            new LuaField("tName", new LuaCSFunction(get_tName), new LuaCSFunction(set_tName)),
            new LuaField("tContain", new LuaCSFunction(get_tContain), new LuaCSFunction(set_tContain)),
        };

        LuaScriptMgr.RegisterLib(L, "VipSeverPro", typeof(VipSeverPro), methods, fields, typeof(object));
    }

    /// <summary>
    /// Raises a Lua error when slot 1 holds no VipSeverPro, with a message that depends on whether
    /// slot 1 is a table; otherwise returns the instance.
    /// </summary>
    private static VipSeverPro GetTarget(IntPtr L, string member)
    {
        VipSeverPro target = (VipSeverPro)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }
        return target;
    }

    /// <summary>
    /// Chooses the constructor by argument count: none gives the field defaults, one is read as a
    /// string id and triggers the table load, and any other count raises an error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateVipSeverPro(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            LuaScriptMgr.PushObject(L, new VipSeverPro());
            return 1;
        }
        if (count == 1)
        {
            string id = LuaScriptMgr.GetString(L, 1);
            LuaScriptMgr.PushObject(L, new VipSeverPro(id));
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: VipSeverPro.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Each getter pushes exactly one value and so returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tId(IntPtr L)
    {
        VipSeverPro target = GetTarget(L, "tId");
        LuaScriptMgr.Push(L, target.tId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tNum(IntPtr L)
    {
        VipSeverPro target = GetTarget(L, "tNum");
        LuaScriptMgr.Push(L, target.tNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tName(IntPtr L)
    {
        VipSeverPro target = GetTarget(L, "tName");
        LuaScriptMgr.Push(L, target.tName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tContain(IntPtr L)
    {
        VipSeverPro target = GetTarget(L, "tContain");
        LuaScriptMgr.Push(L, target.tContain);
        return 1;
    }

    /// <summary>
    /// Setters read the value from slot 3 because Lua's __newindex passes object, key and value in
    /// that order; this cast truncates toward zero, so 7.9 becomes 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tId(IntPtr L)
    {
        VipSeverPro target = GetTarget(L, "tId");
        target.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tNum(IntPtr L)
    {
        VipSeverPro target = GetTarget(L, "tNum");
        target.tNum = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tName(IntPtr L)
    {
        VipSeverPro target = GetTarget(L, "tName");
        target.tName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tContain(IntPtr L)
    {
        VipSeverPro target = GetTarget(L, "tContain");
        target.tContain = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Exactly one argument, the instance, is accepted; the int key is pushed boxed through
    /// PushVarObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        VipSeverPro self = (VipSeverPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipSeverPro");
        object key = self.GetKey();
        LuaScriptMgr.PushVarObject(L, key);
        return 1;
    }

    /// <summary>
    /// Takes the instance and a Lua string and pushes nothing back, hence the 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        VipSeverPro self = (VipSeverPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipSeverPro");
        string name = LuaScriptMgr.GetLuaString(L, 2);
        self.SetData(name);
        return 0;
    }
}
