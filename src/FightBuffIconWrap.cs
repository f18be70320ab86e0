/*
 * Binds the FightBuffIcon component to Lua with two fields, a buff prefab and a grid, plus
 * InitBuff, SetBuff, a type query and an equality metamethod. It follows the same accessor layout
 * as the FightBossTittle binding: the receiver is in slot 1, an assigned value is in slot 3, and
 * New raises an error instead of constructing. InitBuff takes a FightPersonController as its
 * second argument, while SetBuff takes only the receiver.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public class FightBuffIconWrap
{
    public FightBuffIconWrap()
    {
    }
    private static Type classType = typeof(FightBuffIcon);
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("InitBuff", InitBuff),
			new LuaMethod("SetBuff", SetBuff),
			new LuaMethod("New", _CreateFightBuffIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

        LuaField[] fields = new LuaField[]{
			new LuaField("buffPrefab", get_buffPrefab, set_buffPrefab),
			new LuaField("buffGrid", get_buffGrid, set_buffGrid)
		};

        // HotFixBridge is the final type here, as in the FightBossTittle registration.
        LuaScriptMgr.RegisterLib(L, "FightBuffIcon", typeof(FightBuffIcon), regs, fields, typeof(HotFixBridge));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateFightBuffIcon(IntPtr L)
    {
        LuaDLL.luaL_error(L, "FightBuffIcon class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// A null receiver gets the table or nil-index message, as in the other getters. Otherwise the
    /// FightBuffPrefab reference is pushed and 1 is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_buffPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBuffIcon obj = (FightBuffIcon)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name buffPrefab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index buffPrefab on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.buffPrefab);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_buffGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBuffIcon obj = (FightBuffIcon)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name buffGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index buffGrid on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.buffGrid);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buffPrefab(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBuffIcon obj = (FightBuffIcon)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name buffPrefab");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index buffPrefab on a nil value");
            }
        }

        // The value in slot 3 is requested as a FightBuffPrefab, the type passed to
        // GetUnityObject, and then cast to that type.
        obj.buffPrefab = (FightBuffPrefab)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightBuffPrefab));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buffGrid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        FightBuffIcon obj = (FightBuffIcon)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name buffGrid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index buffGrid on a nil value");
            }
        }

        // Likewise, slot 3 is requested from GetUnityObject as a UIGrid before being stored.
        obj.buffGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
        return 0;
    }

    /// <summary>
    /// Requires exactly two arguments, as in obj:InitBuff(person). Slot 1 is the receiver, slot 2
    /// is read as a FightPersonController, and nothing is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitBuff(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        FightBuffIcon obj = (FightBuffIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightBuffIcon");
        FightPersonController arg0 = (FightPersonController)LuaScriptMgr.GetUnityObject(L, 2, typeof(FightPersonController));
        obj.InitBuff(arg0);
        return 0;
    }

    /// <summary>
    /// Takes only the receiver, so obj:SetBuff() gives the argument count of 1 that CheckArgsCount
    /// expects.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetBuff(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        FightBuffIcon obj = (FightBuffIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightBuffIcon");
        obj.SetBuff();
        return 0;
    }

    /// <summary>
    /// Same comparison as FightBossTittle's Lua_Eq: operands that are not UnityEngine.Object become
    /// null before Unity's == decides the result, which is pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
