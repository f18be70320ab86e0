/*
 * Exposes the TrialTowerPro table row to Lua, following the same pattern as the other wrappers.
 * Register installs GetKey, SetData, New and GetClassType, plus accessors for the nine parsed
 * columns. New builds an empty row with no arguments, or parses a single string through the row
 * constructor. Getters and setters locate the instance in slot 1 through GetSelf. Setters take the
 * new value from slot 3, casting numbers to int and reading tLayerIcon as a string. GetKey and
 * SetData forward to the row's own overrides after checking the argument count.
 */
using System;
using LuaInterface;

/// <summary>
/// 试练塔配表 Lua 绑定
/// </summary>
public class TrialTowerProWrap
{
    /// <summary>
    /// Pushed as-is by GetClassType.
    /// </summary>
    private static Type classType = typeof(TrialTowerPro);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("SetData", SetData),
            new LuaMethod("New", _CreateTrialTowerPro),
            new LuaMethod("GetClassType", GetClassType),
        };
        // Each entry pairs the Lua-visible field name with its getter and setter; the names match
        // the C# fields one to one.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tGateId", get_tGateId, set_tGateId),
            new LuaField("tRewardId", get_tRewardId, set_tRewardId),
            new LuaField("tFastFinishCostGoldNum", get_tFastFinishCostGoldNum, set_tFastFinishCostGoldNum),
            new LuaField("tSweepNeesTime", get_tSweepNeesTime, set_tSweepNeesTime),
            new LuaField("tLayerIcon", get_tLayerIcon, set_tLayerIcon),
            new LuaField("tAdditionReweardId", get_tAdditionReweardId, set_tAdditionReweardId),
            new LuaField("tIsShowBox", get_tIsShowBox, set_tIsShowBox),
            new LuaField("tIsShowMonster", get_tIsShowMonster, set_tIsShowMonster),
        };
        // Registered under the global name TrialTowerPro, with object as the base type.
        LuaScriptMgr.RegisterLib(L, "TrialTowerPro", typeof(TrialTowerPro), methods, fields, typeof(object));
    }

    //取得自身对象，为空时报错
    private static TrialTowerPro GetSelf(IntPtr L, string member)
    {
        // A missing instance raises a Lua error: "unknown member name" when slot 1 is a table,
        // otherwise an index-on-nil message naming the member.
        TrialTowerPro self = (TrialTowerPro)LuaScriptMgr.GetLuaObject(L, 1);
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
    private static int _CreateTrialTowerPro(IntPtr L)
    {
        // The argument count picks the constructor: 0 gives an empty row, 1 a parsed row, and
        // anything else an error.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            LuaScriptMgr.PushObject(L, new TrialTowerPro());
            return 1;
        }
        if (count == 1)
        {
            // The single argument is passed whole to SetData through the constructor. SetData
            // splits it on '|' and parses fixed column positions, so a short row or a non-numeric
            // column throws before any object is pushed.
            string data = LuaScriptMgr.GetString(L, 1);
            LuaScriptMgr.PushObject(L, new TrialTowerPro(data));
            return 1;
        }
        // Reached for two or more arguments.
        LuaDLL.luaL_error(L, "invalid arguments to method: TrialTowerPro.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tId(IntPtr L)
    {
        // GetSelf is called inline; the getter pushes the field and reports one result.
        LuaScriptMgr.Push(L, GetSelf(L, "tId").tId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tGateId(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "tGateId").tGateId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tRewardId(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "tRewardId").tRewardId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tFastFinishCostGoldNum(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "tFastFinishCostGoldNum").tFastFinishCostGoldNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tSweepNeesTime(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "tSweepNeesTime").tSweepNeesTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tLayerIcon(IntPtr L)
    {
        // tLayerIcon is the only string field, so it is pushed as a string rather than a number.
        LuaScriptMgr.Push(L, GetSelf(L, "tLayerIcon").tLayerIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tAdditionReweardId(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "tAdditionReweardId").tAdditionReweardId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tIsShowBox(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "tIsShowBox").tIsShowBox);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tIsShowMonster(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSelf(L, "tIsShowMonster").tIsShowMonster);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tId(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tId");
        // The Lua number is truncated to int, so 106.9 stores 106.
        self.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tGateId(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tGateId");
        self.tGateId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tRewardId(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tRewardId");
        self.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tFastFinishCostGoldNum(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tFastFinishCostGoldNum");
        self.tFastFinishCostGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tSweepNeesTime(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tSweepNeesTime");
        self.tSweepNeesTime = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tLayerIcon(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tLayerIcon");
        // Read as a string, so tLayerIcon is not cast like the numeric fields.
        self.tLayerIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tAdditionReweardId(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tAdditionReweardId");
        self.tAdditionReweardId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tIsShowBox(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tIsShowBox");
        self.tIsShowBox = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tIsShowMonster(IntPtr L)
    {
        TrialTowerPro self = GetSelf(L, "tIsShowMonster");
        // Setters return 0 because nothing is pushed back to Lua.
        self.tIsShowMonster = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(IntPtr L)
    {
        // Exactly one argument, the instance, is required.
        LuaScriptMgr.CheckArgsCount(L, 1);
        TrialTowerPro self = (TrialTowerPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TrialTowerPro");
        // GetKey returns tId boxed as object, so PushVarObject is used instead of a typed push.
        LuaScriptMgr.PushVarObject(L, self.GetKey());
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        // Two arguments are required: the instance and the row string.
        LuaScriptMgr.CheckArgsCount(L, 2);
        TrialTowerPro self = (TrialTowerPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TrialTowerPro");
        string data = LuaScriptMgr.GetLuaString(L, 2);
        // Reparses every listed column and overwrites all nine fields. A malformed string throws
        // partway through, leaving the earlier fields already changed.
        self.SetData(data);
        return 0;
    }
}
