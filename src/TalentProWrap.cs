/*
 * Exposes TalentPro to Lua with System.Object as its registered base type, through two instance
 * methods, a two-form constructor and seven read-write fields. Field callbacks take the target
 * object from stack slot 1 and, on a null result, raise a Lua error whose text depends on whether
 * that slot holds a table. Getters push one value and return 1; setters read slot 3 and return 0.
 * Integer fields pass through a truncating cast from Lua numbers, strings go through GetString,
 * and the List<int> field tEffectId is pushed and read as a .NET object rather than a plain number
 * or string. SetData and GetKey are called on an existing instance that Lua passes as the first
 * argument.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TalentProWrap
{
    /// <summary>
    /// Empty instance constructor; the wrapper is used only through its static members.
    /// </summary>
    public TalentProWrap()
    {
    }

    /// <summary>
    /// Cached Type pushed by GetClassType, the same reference on every call.
    /// </summary>
    private static Type classType = typeof(TalentPro);

    /// <summary>
    /// SetData and GetKey sit in the same method table as New and GetClassType, and all seven
    /// LuaField entries have both a getter and a setter, so every field is writable from Lua.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs =
        {
            new LuaMethod("SetData", SetData),
            new LuaMethod("GetKey", GetKey),
            new LuaMethod("New", _CreateTalentPro),
            new LuaMethod("GetClassType", GetClassType)
        };

        LuaField[] fields =
        {
            new LuaField("tId", get_tId, set_tId),
            new LuaField("tStrName", get_tStrName, set_tStrName),
            new LuaField("tStrIcon", get_tStrIcon, set_tStrIcon),
            new LuaField("tStrDesc", get_tStrDesc, set_tStrDesc),
            new LuaField("tLv", get_tLv, set_tLv),
            new LuaField("tEffectId", get_tEffectId, set_tEffectId),
            new LuaField("tCostPoint", get_tCostPoint, set_tCostPoint),
        };

        LuaScriptMgr.RegisterLib(L, "TalentPro", typeof(TalentPro), regs, fields, typeof(System.Object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateTalentPro(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            TalentPro obj = new TalentPro();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1)
        {
            // With exactly one argument, slot 1 is read as a string and handed unchanged to the
            // TalentPro(string) constructor.
            string stringData = LuaScriptMgr.GetString(L, 1);
            TalentPro obj = new TalentPro(stringData);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Under standard Lua semantics luaL_error raises an error and does not return, so the
        // return 0 only completes the method.
        LuaDLL.luaL_error(L, "invalid arguments to method: TalentPro.New");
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
        // Slot 1 is the value being indexed; a null obj sends control to one of two Lua errors,
        // for a table or for any other value.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }

        // Reached only with a non-null obj, since both error branches raise first.
        LuaScriptMgr.Push(L, obj.tId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tStrName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
            }
        }

        // Pushes the string field as the single result.
        LuaScriptMgr.Push(L, obj.tStrName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tStrIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrIcon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
            }
        }

        // Same single-result push as tStrName.
        LuaScriptMgr.Push(L, obj.tStrIcon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tStrDesc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
            }
        }

        // Same single-result push as the other string getters.
        LuaScriptMgr.Push(L, obj.tStrDesc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tLv(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tLv");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
            }
        }

        // Pushes the int level as the single result.
        LuaScriptMgr.Push(L, obj.tLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tEffectId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tEffectId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tEffectId on a nil value");
            }
        }

        // PushObject is used here instead of Push because tEffectId is a List<int>, which reaches
        // Lua as a wrapped .NET object rather than a number or string.
        LuaScriptMgr.PushObject(L, obj.tEffectId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_tCostPoint(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCostPoint");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCostPoint on a nil value");
            }
        }

        // Pushes the int cost as the single result.
        LuaScriptMgr.Push(L, obj.tCostPoint);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
            }
        }

        // Slot 3 holds the new value; the int cast truncates toward zero, so 7.9 stores 7 and -0.5
        // stores 0.
        obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tStrName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
            }
        }

        // Slot 3 is read through GetString and assigned directly to the string field.
        obj.tStrName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tStrIcon(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrIcon");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
            }
        }

        // Same slot 3 string read as tStrName.
        obj.tStrIcon = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tStrDesc(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tStrDesc");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
            }
        }

        // Same slot 3 string read as the other string setters.
        obj.tStrDesc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tLv(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tLv");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
            }
        }

        // Same truncating cast as set_tId, e.g. 4.6 stores 4.
        obj.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tEffectId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tEffectId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tEffectId on a nil value");
            }
        }

        // GetNetObject is asked for a List<int> from slot 3, matching the object form that the
        // tEffectId getter pushes.
        obj.tEffectId = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_tCostPoint(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TalentPro obj = (TalentPro)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name tCostPoint");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index tCostPoint on a nil value");
            }
        }

        // Same truncating cast from the Lua number in slot 3.
        obj.tCostPoint = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf is given the name TalentPro, and its result is cast to that type before
        // use.
        TalentPro obj = (TalentPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentPro");
        // The string argument is read from slot 2 with GetLuaString and passed as is to
        // TalentPro.SetData.
        System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        // SetData's result is not passed back, so nothing is pushed and 0 is returned.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        TalentPro obj = (TalentPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TalentPro");
        System.Object arg0 = obj.GetKey();
        // GetKey returns System.Object, so PushVarObject is used to push a value whose runtime
        // type is not fixed here.
        LuaScriptMgr.PushVarObject(L, arg0);
        return 1;
    }
}
