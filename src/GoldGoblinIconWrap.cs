/*
 * Exposes GoldGoblinIcon to Lua scripts. Register lists SetData, an error-only New, GetClassType
 * and __eq, plus getter/setter pairs for goblinCd and goblinIcon. It then registers them under
 * GoldGoblinIcon with HotFixBridge as the base type. Field accessors find their object through
 * GetTarget, which raises a Lua error naming the member when slot 1 does not hold a
 * GoldGoblinIcon.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

/// <summary>
/// Class: GoldGoblinIconWrap
/// </summary>
public class GoldGoblinIconWrap
{
    /// <summary>
    /// Type object returned to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(GoldGoblinIcon);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("SetData", new LuaCSFunction(SetData)),
            new LuaMethod("New", new LuaCSFunction(_CreateGoldGoblinIcon)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("goblinCd", new LuaCSFunction(get_goblinCd), new LuaCSFunction(set_goblinCd)),
            new LuaField("goblinIcon", new LuaCSFunction(get_goblinIcon), new LuaCSFunction(set_goblinIcon)),
        };

        LuaScriptMgr.RegisterLib(L, "GoldGoblinIcon", typeof(GoldGoblinIcon), methods, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGoldGoblinIcon(IntPtr L)
    {
        // Lua cannot construct this class; calling New always raises an error.
        LuaDLL.luaL_error(L, "GoldGoblinIcon class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// A null result means slot 1 was not a GoldGoblinIcon; a table is reported as an unknown
    /// member, anything else as indexing nil.
    /// </summary>
    private static GoldGoblinIcon GetTarget(IntPtr L, string member)
    {
        GoldGoblinIcon target = (GoldGoblinIcon)LuaScriptMgr.GetLuaObject(L, 1);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goblinCd(IntPtr L)
    {
        GoldGoblinIcon target = GetTarget(L, "goblinCd");
        LuaScriptMgr.Push<UILabel>(L, target.goblinCd);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_goblinIcon(IntPtr L)
    {
        GoldGoblinIcon target = GetTarget(L, "goblinIcon");
        LuaScriptMgr.Push<UISprite>(L, target.goblinIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goblinCd(IntPtr L)
    {
        GoldGoblinIcon target = GetTarget(L, "goblinCd");
        // The target comes from slot 1 and the new value from slot 3, cast to UILabel; nothing is
        // returned to Lua.
        target.goblinCd = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_goblinIcon(IntPtr L)
    {
        GoldGoblinIcon target = GetTarget(L, "goblinIcon");
        target.goblinIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        // Requires exactly three arguments: self, the icon name string and the time number.
        LuaScriptMgr.CheckArgsCount(L, 3);
        GoldGoblinIcon self = (GoldGoblinIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GoldGoblinIcon");
        string iconName = LuaScriptMgr.GetLuaString(L, 2);
        // The Lua number is cast to int, which drops any fraction: 4.9 becomes 4.
        int time = (int)LuaScriptMgr.GetNumber(L, 3);
        self.SetData(iconName, time);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Values that are not Unity objects become null here, and Unity's == also counts a
        // destroyed object as equal to null.
        Object left = LuaScriptMgr.GetLuaObject(L, 1) as Object;
        Object right = LuaScriptMgr.GetLuaObject(L, 2) as Object;
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
