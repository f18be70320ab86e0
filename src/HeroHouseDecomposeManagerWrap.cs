/*
 * Exposes HeroHouseDecomposeManager to Lua scripts through LuaInterface. Register builds a table
 * of callable methods and a table of getter/setter pairs for two GameObject fields, then hands
 * both to LuaScriptMgr.RegisterLib under the name "HeroHouseDecomposeManager". Each callback reads
 * its arguments from the Lua stack at L, calls into the managed object, and returns how many
 * values it pushed back. Lua code cannot construct instances: New raises an error, so scripts work
 * only with objects passed to them from the C# side.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class HeroHouseDecomposeManagerWrap
{
    /// <summary>
    /// Pushed back to Lua by GetClassType so scripts can get the wrapped System.Type.
    /// </summary>
    private static Type classType = typeof(HeroHouseDecomposeManager);

    public static void Register(IntPtr L)
    {
        // "__eq" is the Lua metamethod name, so Lua's == on two wrapped objects goes to Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("New", new LuaCSFunction(_CreateHeroHouseDecomposeManager)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
            new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
        };

        // Each field pairs a getter with a setter; reading obj.decomposeDescBtn in Lua calls
        // get_decomposeDescBtn, and assigning to it calls set_decomposeDescBtn.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("decomposeDetailInfoBtn", new LuaCSFunction(get_decomposeDetailInfoBtn), new LuaCSFunction(set_decomposeDetailInfoBtn)),
            new LuaField("decomposeDescBtn", new LuaCSFunction(get_decomposeDescBtn), new LuaCSFunction(set_decomposeDescBtn)),
        };

        LuaScriptMgr.RegisterLib(L, "HeroHouseDecomposeManager", typeof(HeroHouseDecomposeManager), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateHeroHouseDecomposeManager(IntPtr L)
    {
        // Raises a Lua error for any attempt to create an instance from script.
        LuaDLL.luaL_error(L, "HeroHouseDecomposeManager class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_decomposeDetailInfoBtn(IntPtr L)
    {
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        HeroHouseDecomposeManager obj = (HeroHouseDecomposeManager)target;

        if (obj == null)
        {
            // When slot 1 is not a wrapped instance, the error text depends on the Lua type there:
            // a table gets "unknown member name", anything else gets "attempt to index ... on a
            // nil value".
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name decomposeDetailInfoBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index decomposeDetailInfoBtn on a nil value");
            }
        }

        // Pushes one GameObject, which matches the returned count of 1.
        LuaScriptMgr.Push<GameObject>(L, obj.decomposeDetailInfoBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_decomposeDescBtn(IntPtr L)
    {
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        HeroHouseDecomposeManager obj = (HeroHouseDecomposeManager)target;

        if (obj == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name decomposeDescBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index decomposeDescBtn on a nil value");
            }
        }

        LuaScriptMgr.Push<GameObject>(L, obj.decomposeDescBtn);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_decomposeDetailInfoBtn(IntPtr L)
    {
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        HeroHouseDecomposeManager obj = (HeroHouseDecomposeManager)target;

        if (obj == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name decomposeDetailInfoBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index decomposeDetailInfoBtn on a nil value");
            }
        }

        // In a Lua assignment the stack holds (object, key, value), so the new value is read from
        // slot 3, not 2; for example obj.decomposeDetailInfoBtn = go puts go at slot 3.
        obj.decomposeDetailInfoBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_decomposeDescBtn(IntPtr L)
    {
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        HeroHouseDecomposeManager obj = (HeroHouseDecomposeManager)target;

        if (obj == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);

            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name decomposeDescBtn");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index decomposeDescBtn on a nil value");
            }
        }

        obj.decomposeDescBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        // Requires exactly two arguments: the instance in slot 1 (the colon-call self) and the
        // list in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        HeroHouseDecomposeManager obj = (HeroHouseDecomposeManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroHouseDecomposeManager");
        // The list must already be a managed List<int> wrapped for Lua, not a plain Lua table.
        List<int> list = (List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<int>));
        obj.Init(list);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as casts give null for anything that is not a UnityEngine.Object, so two such values
        // compare equal. Unity's overloaded == is used, so a destroyed object also compares equal
        // to null.
        UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool equal = left == right;
        LuaScriptMgr.Push(L, equal);
        return 1;
    }
}
