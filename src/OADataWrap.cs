/*
 * Exposes OAData to Lua under the name OAData. It registers a zero-argument constructor,
 * GetClassType and one field, mOneOADic, whose getter pushes the dictionary from the instance in
 * slot 1. The setter replaces it with the value Lua assigned in slot 3.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

public class OADataWrap
{
	public OADataWrap()
	{
	}

    static Type classType = typeof(OAData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateOAData),
			new LuaMethod("GetClassType", GetClassType),
		};
        LuaField[] fields = new LuaField[]{
			new LuaField("mOneOADic", get_mOneOADic, set_mOneOADic),
		};

		LuaScriptMgr.RegisterLib(L, "OAData", typeof(OAData), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateOAData(IntPtr L)
	{
		// Only an empty argument list creates an OAData; any argument raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			OAData obj = new OAData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: OAData.New");
		return 0;
	}

	/// <summary>
	/// Init Type Table For Reflection
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mOneOADic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAData obj = (OAData)o;

		// A null instance reports an unknown member when slot 1 is a Lua table, and a nil-index
		// error otherwise.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOneOADic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOneOADic on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mOneOADic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mOneOADic(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
        OAData obj = (OAData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mOneOADic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mOneOADic on a nil value");
			}
		}

		// The value is converted to a Dictionary<int, SubOAData> before it is stored; the function
		// returns 0 because it pushes nothing.
		obj.mOneOADic = (System.Collections.Generic.Dictionary<int, SubOAData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, SubOAData>));
		return 0;
	}
}
