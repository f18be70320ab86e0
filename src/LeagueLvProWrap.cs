/*
 * Exposes LeagueLvPro to Lua under the name LeagueLvPro, with New, GetClassType, GetKey, SetData
 * and three int properties. The property callbacks take the object from stack slot 1 and guard it
 * like the other wrap classes. GetKey and SetData check the argument count first and then fetch
 * the object with GetNetObjectSelf. Each callback returns the number of values it pushed.
 */
using System;
using UnityEngine;
using LuaInterface;

public class LeagueLvProWrap
{
	/// <summary>
	/// GetKey and SetData read their object from slot 1, so Lua must pass it first, as obj:GetKey()
	/// does.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateLeagueLvPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tLeagueLv", get_tLeagueLv, set_tLeagueLv),
			new LuaField("tUpLvNeedExp", get_tUpLvNeedExp, set_tUpLvNeedExp),
			new LuaField("tNumLimit", get_tNumLimit, set_tNumLimit),
		};

		LuaScriptMgr.RegisterLib(L, "LeagueLvPro", typeof(LeagueLvPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a constructor by argument count. LeagueLvPro.New() uses the parameterless
	/// constructor, and LeagueLvPro.New(s) passes slot 1 as a string to the string constructor. Two
	/// or more arguments reach the error below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLeagueLvPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LeagueLvPro obj = new LeagueLvPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			LeagueLvPro obj = new LeagueLvPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: LeagueLvPro.New");
		return 0;
	}

	/// <summary>
	/// Cached type that GetClassType pushes.
	/// </summary>
	static Type classType = typeof(LeagueLvPro);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Same getter guard as the other properties: a null object from slot 1 raises an error naming
	/// tLeagueLv, with text that depends on whether slot 1 is a table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLeagueLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLvPro obj = (LeagueLvPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tUpLvNeedExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLvPro obj = (LeagueLvPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUpLvNeedExp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tNumLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLvPro obj = (LeagueLvPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNumLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNumLimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNumLimit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLeagueLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLvPro obj = (LeagueLvPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueLv on a nil value");
			}
		}

		// Truncates the Lua number toward zero, so 10.7 stores 10; tUpLvNeedExp and tNumLimit do
		// the same.
		obj.tLeagueLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tUpLvNeedExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLvPro obj = (LeagueLvPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUpLvNeedExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUpLvNeedExp on a nil value");
			}
		}

		obj.tUpLvNeedExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tNumLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueLvPro obj = (LeagueLvPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNumLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNumLimit on a nil value");
			}
		}

		obj.tNumLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Checks for a count of 1, the object itself. PushVarObject takes an object, so this wrapper
	/// fixes no type for the key that GetKey returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LeagueLvPro obj = (LeagueLvPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueLvPro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	/// <summary>
	/// Checks for two arguments, the object in slot 1 and a string in slot 2, and passes the string
	/// to LeagueLvPro.SetData. It pushes nothing, so it returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeagueLvPro obj = (LeagueLvPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeagueLvPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
