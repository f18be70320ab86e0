/*
 * Exposes the TalentLv type to Lua scripts. Register hands a method table (New, GetClassType) and
 * a field table of three integer members to LuaScriptMgr.RegisterLib, and every entry is a static
 * callback that works on the Lua stack L. Getters take the target object from stack slot 1 and
 * push one value. Setters take the object from slot 1 and the new value from slot 3, and push
 * nothing. Each callback returns the number of results it leaves on the stack for Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TalentLvWrap
{
    /// <summary>
    /// Empty instance constructor; registration and every callback are static, so no instance of
    /// the wrapper is needed.
    /// </summary>
    public TalentLvWrap()
    {
    }

    /// <summary>
    /// Cached Type that GetClassType pushes, so every call hands Lua the same System.Type
    /// reference.
    /// </summary>
    private static Type classType = typeof(TalentLv);

    /// <summary>
    /// Registers TalentLv with System.Object as its base type; each LuaField pairs a getter with a
    /// setter, so all three members are both readable and writable from Lua.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs =
        {
            new LuaMethod("New", _CreateTalentLv),
            new LuaMethod("GetClassType", GetClassType)
        };

        LuaField[] fields =
        {
            new LuaField("tTalenTreeId", get_tTalenTreeId, set_tTalenTreeId),
            new LuaField("tTalentPos", get_tTalentPos, set_tTalentPos),
            new LuaField("tTalentLv", get_tTalentLv, set_tTalentLv),
        };

        LuaScriptMgr.RegisterLib(L, "TalentLv", typeof(TalentLv), regs, fields, typeof(System.Object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateTalentLv(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            TalentLv obj = new TalentLv();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Under standard Lua semantics luaL_error raises an error and does not return, so the
        // return below only completes the method.
        LuaDLL.luaL_error(L, "invalid arguments to method: TalentLv.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tTalenTreeId(IntPtr L)
    {
        // Slot 1 holds the value being indexed. A null result selects one of two messages: a Lua
        // table there is reported as lacking the member, and anything else as indexing nil.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentLv obj = (TalentLv)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTalenTreeId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTalenTreeId on a nil value");
            }
        }

        // Reached only with a non-null obj, because both branches above raise a Lua error first.
        LuaScriptMgr.Push(L, obj.tTalenTreeId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tTalentPos(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentLv obj = (TalentLv)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTalentPos");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTalentPos on a nil value");
            }
        }

        // Pushes the int field as the single result announced by the return value of 1.
        LuaScriptMgr.Push(L, obj.tTalentPos);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tTalentLv(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentLv obj = (TalentLv)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTalentLv");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTalentLv on a nil value");
            }
        }

        // Same pattern as the other getters: one pushed value, return 1.
        LuaScriptMgr.Push(L, obj.tTalentLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tTalenTreeId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentLv obj = (TalentLv)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTalenTreeId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTalenTreeId on a nil value");
            }
        }

        // The new value sits in slot 3 and the int cast truncates toward zero, so 2.9 stores 2 and
        // -1.5 stores -1; nothing is pushed, hence return 0.
        obj.tTalenTreeId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tTalentPos(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentLv obj = (TalentLv)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTalentPos");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTalentPos on a nil value");
            }
        }

        // Same slot 3 read and truncation as tTalenTreeId, e.g. 3.7 stores 3.
        obj.tTalentPos = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tTalentLv(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentLv obj = (TalentLv)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tTalentLv");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tTalentLv on a nil value");
            }
        }

        // Same slot 3 read and truncation as the other setters.
        obj.tTalentLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
