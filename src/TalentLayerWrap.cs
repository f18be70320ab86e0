/*
 * Exposes the plain C# class TalentLayer to Lua under the global name TalentLayer, with a Lua-side
 * constructor and four integer fields. Register hands a method table and a field table to
 * LuaScriptMgr.RegisterLib. Each getter and setter then resolves the target object from stack slot
 * 1 and raises a Lua error if it cannot. Unlike the component wrapper, New builds a fresh instance
 * here, and field values move as Lua numbers rather than Unity objects.
 */
using UnityEngine;
using System;
using LuaInterface;

public class TalentLayerWrap
{
	/// <summary>
	/// Only New and GetClassType are callable. The four listed fields are all the data Lua can read
	/// or write.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTalentLayer),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tTalentPint_1", get_tTalentPint_1, set_tTalentPint_1),
			new LuaField("tTalentLv_1", get_tTalentLv_1, set_tTalentLv_1),
			new LuaField("tTalentPint_2", get_tTalentPint_2, set_tTalentPint_2),
			new LuaField("tTalentLv_2", get_tTalentLv_2, set_tTalentLv_2),
		};

		LuaScriptMgr.RegisterLib(L, "TalentLayer", typeof(TalentLayer), regs, fields, typeof(object));
	}

	/// <summary>
	/// Accepts only a call with no arguments, since lua_gettop counts the values on the stack.
	/// New() pushes a new TalentLayer and returns 1, while New(5) raises an error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTalentLayer(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TalentLayer obj = new TalentLayer();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TalentLayer.New");
		}

		// Standard Lua's luaL_error does not return, so this line only keeps the int return type
		// satisfied.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Set once at type initialisation and pushed by GetClassType.
	/// </summary>
	static Type classType = typeof(TalentLayer);

	/// <summary>
	/// Every accessor in this file resolves its object the same way. If slot 1 does not resolve to
	/// a TalentLayer, a table reports an unknown member and any other value reports indexing nil.
	/// The int field is pushed as a Lua number only after that check passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalentPint_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentLayer obj = (TalentLayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentPint_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentPint_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTalentPint_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalentLv_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentLayer obj = (TalentLayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentLv_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentLv_1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTalentLv_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalentPint_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentLayer obj = (TalentLayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentPint_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentPint_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTalentPint_2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTalentLv_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentLayer obj = (TalentLayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentLv_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentLv_2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tTalentLv_2);
		return 1;
	}

	/// <summary>
	/// Reads the new value from slot 3, past the object and the member key. The int cast drops any
	/// fraction, so assigning 7.8 stores 7 and -7.8 stores -7; the other three setters behave the
	/// same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalentPint_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentLayer obj = (TalentLayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentPint_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentPint_1 on a nil value");
			}
		}

		obj.tTalentPint_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalentLv_1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentLayer obj = (TalentLayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentLv_1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentLv_1 on a nil value");
			}
		}

		obj.tTalentLv_1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalentPint_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentLayer obj = (TalentLayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentPint_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentPint_2 on a nil value");
			}
		}

		obj.tTalentPint_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTalentLv_2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TalentLayer obj = (TalentLayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tTalentLv_2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tTalentLv_2 on a nil value");
			}
		}

		obj.tTalentLv_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
