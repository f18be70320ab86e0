/*
 * Binds the StrategyManager component to Lua with four readable and writable GameObject fields and
 * only New, GetClassType and "__eq" as methods. Register passes both tables to
 * LuaScriptMgr.RegisterLib under "StrategyManager". Every accessor resolves the component from
 * stack slot 1 through GetTarget; getters push one value, setters store the value from slot 3, and
 * New always raises a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class StrategyManagerWrap
{
    /// <summary>
    /// The System.Type that GetClassType pushes to Lua.
    /// </summary>
    private static Type classType = typeof(StrategyManager);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", new LuaCSFunction(_CreateStrategyManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // The Lua-visible names here are what scripts use; the strings passed to GetTarget only
        // label error messages.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("closeBtn", new LuaCSFunction(get_closeBtn), new LuaCSFunction(set_closeBtn)),
            new LuaField("partnerBtn", new LuaCSFunction(get_partnerBtn), new LuaCSFunction(set_partnerBtn)),
            new LuaField("equipBtn", new LuaCSFunction(get_equipBtn), new LuaCSFunction(set_equipBtn)),
            new LuaField("plotBtn", new LuaCSFunction(get_plotBtn), new LuaCSFunction(set_plotBtn)),
        };

        LuaScriptMgr.RegisterLib(L, "StrategyManager", typeof(StrategyManager), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// A destroyed component also passes the == null test, because StrategyManager is a
    /// UnityEngine.Object. A plain Lua table in slot 1 is reported as an unknown member, and any
    /// other non-object as indexing a nil value.
    /// </summary>
    private static StrategyManager GetTarget(IntPtr L, string memberName)
    {
        StrategyManager target = (StrategyManager)LuaScriptMgr.GetLuaObject(L, 1);

        if (target == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }

        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateStrategyManager(IntPtr L)
    {
        // StrategyManager has no Lua constructor, so New only raises this error.
        LuaDLL.luaL_error(L, "StrategyManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Each getter resolves the component, pushes one GameObject, and returns 1 as its result
    /// count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_closeBtn(IntPtr L)
    {
        StrategyManager target = GetTarget(L, "closeBtn");
        LuaScriptMgr.Push<GameObject>(L, target.closeBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_partnerBtn(IntPtr L)
    {
        StrategyManager target = GetTarget(L, "partnerBtn");
        LuaScriptMgr.Push<GameObject>(L, target.partnerBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_equipBtn(IntPtr L)
    {
        StrategyManager target = GetTarget(L, "equipBtn");
        LuaScriptMgr.Push<GameObject>(L, target.equipBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_plotBtn(IntPtr L)
    {
        StrategyManager target = GetTarget(L, "plotBtn");
        LuaScriptMgr.Push<GameObject>(L, target.plotBtn);
        return 1;
    }

    /// <summary>
    /// Each setter takes the new value from slot 3, after the component in slot 1 and the skipped
    /// key in slot 2, and returns 0 results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_closeBtn(IntPtr L)
    {
        StrategyManager target = GetTarget(L, "closeBtn");
        target.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_partnerBtn(IntPtr L)
    {
        StrategyManager target = GetTarget(L, "partnerBtn");
        target.partnerBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_equipBtn(IntPtr L)
    {
        StrategyManager target = GetTarget(L, "equipBtn");
        target.equipBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_plotBtn(IntPtr L)
    {
        StrategyManager target = GetTarget(L, "plotBtn");
        target.plotBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        // Takes exactly the two operands of Lua's == operator.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts make non-Unity values null, so Unity's overloaded == treats a destroyed
        // object as null, and two non-Unity operands compare equal.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool isEqual = left == right;
        LuaScriptMgr.Push(L, isEqual);
        return 1;
    }
}
