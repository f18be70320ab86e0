/*
 * Exposes SyncBoosHp to Lua as a plain .NET object with System.Object as its base type: Register
 * maps New, GetClassType and the two integer fields tMonsterId and tHp to the callbacks below. New
 * builds an instance only when called with no arguments, and the getters and setters read that
 * instance from Lua stack slot 1.
 */
using UnityEngine;
using System;
using LuaInterface;

public class SyncBoosHpWrap
{
	static Type classType = typeof(SyncBoosHp);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSyncBoosHp),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tMonsterId", get_tMonsterId, set_tMonsterId),
			new LuaField("tHp", get_tHp, set_tHp),
		};

		LuaScriptMgr.RegisterLib(L, "SyncBoosHp", typeof(SyncBoosHp), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSyncBoosHp(IntPtr L)
	{
		// lua_gettop gives the argument count, so any argument, as in SyncBoosHp.New(5), takes the
		// error branch instead of building an object.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SyncBoosHp obj = new SyncBoosHp();
			// PushObject hands the new instance to Lua, where later field reads and writes find it
			// in slot 1.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SyncBoosHp.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMonsterId(IntPtr L)
	{
		// This uses the same nil and table error split as the other accessors, so only a mapped
		// SyncBoosHp gets past the check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SyncBoosHp obj = (SyncBoosHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMonsterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMonsterId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMonsterId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SyncBoosHp obj = (SyncBoosHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMonsterId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SyncBoosHp obj = (SyncBoosHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMonsterId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMonsterId on a nil value");
			}
		}

		// The Lua number in slot 3 is cast to int, which truncates toward zero, so assigning 12.9
		// stores 12.
		obj.tMonsterId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SyncBoosHp obj = (SyncBoosHp)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHp on a nil value");
			}
		}

		obj.tHp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
