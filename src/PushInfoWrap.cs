/*
 * Lets Lua scripts create PushInfo objects and read or write their two integer fields. Register
 * passes New, GetClassType and the tPushProId and tStatus accessors to RegisterLib under the name
 * PushInfo. New accepts only an empty argument list. Each accessor takes the object from stack
 * index 1 and reports the same two kinds of error as the other wrappers when it cannot resolve
 * one.
 */
using System;
using LuaInterface;

public class PushInfoWrap
{
	public PushInfoWrap()
	{
	}

	private static Type classType = typeof(PushInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{ 
			new LuaMethod("New", _CreatePushInfo), 
			new LuaMethod("GetClassType", GetClassType), 
		};

		LuaField[] field = new LuaField[]
		{ 
			new LuaField("tPushProId", get_tPushProId, set_tPushProId), 
			new LuaField("tStatus", get_tStatus, set_tStatus), 
		};

		LuaScriptMgr.RegisterLib(L, "PushInfo", typeof(PushInfo), reg, field, typeof(object));
	}

	/// <summary>
	/// Only the parameterless constructor is exposed. PushInfo.New() succeeds, while any argument
	/// falls through to the error below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePushInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PushInfo obj = new PushInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: PushInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter. The object is at index 1. A table without this member and a nil receiver produce
	/// different error texts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPushProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfo obj = (PushInfo)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPushProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPushProId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPushProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfo obj = (PushInfo)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStatus on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStatus);
		return 1;
	}

	/// <summary>
	/// Setter. The value at index 3, after the object and the field name, arrives as a Lua number.
	/// The int cast truncates it toward zero, so 7.8 stores 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPushProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfo obj = (PushInfo)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPushProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPushProId on a nil value");
			}
		}

		obj.tPushProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Setter for tStatus. It reads index 3 and truncates the same way as set_tPushProId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PushInfo obj = (PushInfo)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStatus");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStatus on a nil value");
			}
		}

		obj.tStatus = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
