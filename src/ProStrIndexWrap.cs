/*
 * Exposes ProStrIndex to Lua scripts. Register collects method and field callbacks and hands them
 * to LuaScriptMgr.RegisterLib under the name "ProStrIndex". Each callback reads its inputs from
 * the Lua stack at L, touches the matching ProStrIndex member, pushes any result, and returns how
 * many values it pushed. Field callbacks take the object at stack index 1, while method callbacks
 * first check the argument count and then fetch the instance at index 1.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ProStrIndexWrap
{
	public ProStrIndexWrap()
	{
	}

    /// <summary>
    /// Computed once so that every GetClassType call pushes the same Type object.
    /// </summary>
    private static Type classType = typeof(ProStrIndex);


	/// <summary>
	/// Scripts reach the constructor as "New" and not under the C# name. Fields get a getter and a
	/// setter pair, and object is given as the base type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetString", GetString),
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("GetStartIndex", GetStartIndex),
			new LuaMethod("GetLength", GetLength),
			new LuaMethod("New", _CreateProStrIndex),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tMonsterProId", get_tMonsterProId, set_tMonsterProId),
			new LuaField("startIndex", get_startIndex, set_startIndex),
			new LuaField("length", get_length, set_length),
		};

		LuaScriptMgr.RegisterLib(L, "ProStrIndex", typeof(ProStrIndex), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateProStrIndex(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ProStrIndex obj = new ProStrIndex();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string st = LuaScriptMgr.GetString(L, 1);
			ProStrIndex obj = new ProStrIndex(st);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ProStrIndex.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type, so scripts can compare or inspect the wrapped C# type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_tMonsterProId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ProStrIndex obj = (ProStrIndex)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name tMonsterProId");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index tMonsterProId on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.tMonsterProId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_startIndex(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ProStrIndex obj = (ProStrIndex)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name startIndex");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index startIndex on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.startIndex);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_length(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ProStrIndex obj = (ProStrIndex)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name length");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index length on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.length);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tMonsterProId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ProStrIndex obj = (ProStrIndex)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name tMonsterProId");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index tMonsterProId on a nil value");
            }
        }

        // Stores the string read from index 3 directly into tMonsterProId.
        obj.tMonsterProId = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_startIndex(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ProStrIndex obj = (ProStrIndex)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name startIndex");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index startIndex on a nil value");
            }
        }

        // GetNumber yields a double, and the int cast truncates toward zero, so 3.7 becomes 3 and
        // -2.5 becomes -2.
        obj.startIndex = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_length(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ProStrIndex obj = (ProStrIndex)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                return LuaDLL.luaL_error(L, "unknown member name length");
            }
            else
            {
                return LuaDLL.luaL_error(L, "attempt to index length on a nil value");
            }
        }

        // Same truncation as startIndex. A Lua value of 10.9 sets length to 10.
        obj.length = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetString(IntPtr L)
    {
        // Exactly one argument, the instance itself, is required before any stack read.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Fetches self at index 1, checked against the type name "ProStrIndex".
        ProStrIndex obj = (ProStrIndex)LuaScriptMgr.GetNetObjectSelf(L, 1, "ProStrIndex");
        string o = obj.GetString();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        // Two arguments are required: the instance and the data string.
        LuaScriptMgr.CheckArgsCount(L, 2);
        ProStrIndex obj = (ProStrIndex)LuaScriptMgr.GetNetObjectSelf(L, 1, "ProStrIndex");
        // Reads the argument through GetLuaString, while the constructor path uses GetString.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.SetData(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKey(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ProStrIndex obj = (ProStrIndex)LuaScriptMgr.GetNetObjectSelf(L, 1, "ProStrIndex");
        object o = obj.GetKey();
        // GetKey returns object, so PushVarObject is used in place of a typed Push and lets the
        // runtime type choose the Lua representation.
        LuaScriptMgr.PushVarObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetStartIndex(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ProStrIndex obj = (ProStrIndex)LuaScriptMgr.GetNetObjectSelf(L, 1, "ProStrIndex");
        // Returns the value from the GetStartIndex method, which scripts can also read through the
        // startIndex field getter.
        int o = obj.GetStartIndex();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLength(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ProStrIndex obj = (ProStrIndex)LuaScriptMgr.GetNetObjectSelf(L, 1, "ProStrIndex");
        int o = obj.GetLength();
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
