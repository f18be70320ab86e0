/*
 * Exposes CheckRedShow to Lua with the same pattern as the CheckEnemyInfo wrapper: Register passes
 * a method table and the single redSprite field to LuaScriptMgr.RegisterLib, the field's getter
 * and setter find the instance through GetTarget, and __eq compares two values as Unity objects.
 * No callback does anything with the component beyond reading or replacing redSprite.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// 将 CheckRedShow 注册给 Lua
/// </summary>
public class CheckRedShowWrap
{
    private static Type classType = typeof(CheckRedShow);

    public static void Register(IntPtr L)
    {
        // 'New' only raises an error, so Lua can reach existing instances but cannot create them
        // through this table.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", new LuaCSFunction(_CreateCheckRedShow)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("redSprite", new LuaCSFunction(get_redSprite), new LuaCSFunction(set_redSprite)),
        };

        LuaScriptMgr.RegisterLib(L, "CheckRedShow", typeof(CheckRedShow), methods, fields, typeof(HotFixBridge));
    }

    /// <summary>
    /// 取出栈上第一个参数对应的实例，不存在时向 Lua 报错
    /// </summary>
    private static CheckRedShow GetTarget(IntPtr L, string member)
    {
        // Same receiver lookup as in the CheckEnemyInfo wrapper: slot 1 is the instance, and the
        // table-versus-other check picks which error message Lua sees.
        CheckRedShow target = (CheckRedShow)LuaScriptMgr.GetLuaObject(L, 1);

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
    private static int _CreateCheckRedShow(IntPtr L)
    {
        LuaDLL.luaL_error(L, "CheckRedShow class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_redSprite(IntPtr L)
    {
        CheckRedShow target = GetTarget(L, "redSprite");
        LuaScriptMgr.Push<GameObject>(L, target.redSprite);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_redSprite(IntPtr L)
    {
        CheckRedShow target = GetTarget(L, "redSprite");
        // The new value sits at slot 3 of the __newindex call, and the setter returns 0 results.
        target.redSprite = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Non-Unity values become null through `as`, and Unity's == treats destroyed objects as
        // null.
        LuaScriptMgr.Push(L, left == right);
        return 1;
    }
}
