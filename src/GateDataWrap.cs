/*
 * Exposes GateData to Lua. Register hands a method table and a field table to
 * LuaScriptMgr.RegisterLib; after that, Lua can create instances with New, read and write five
 * integer fields through the get_/set_ callbacks, and only read mGatePro. Every accessor finds the
 * target object in Lua stack slot 1, and every setter reads the new value from slot 3. The only
 * state kept is the Type that GetClassType returns.
 */
using System;
using LuaInterface;

public class GateDataWrap
{
	public GateDataWrap() {
	}
	private static System.Type classType = typeof(GateData);
	/// <summary>
	/// Must run on the Lua state before any script uses GateData, because the Lua-side names listed
	/// below exist only after RegisterLib has run.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] m_Methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateGateData),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Each entry pairs a Lua name with a getter and a setter. mGatePro gets a null setter, so
		// Lua has no way to assign it.
		LuaField[] m_Fields = new LuaField[]
		{
			new LuaField("tGateId", get_tGateId, set_tGateId),
			new LuaField("tIsWin", get_tIsWin, set_tIsWin),
			new LuaField("tAtkGateNum", get_tAtkGateNum, set_tAtkGateNum),
			new LuaField("tStarLv", get_tStarLv, set_tStarLv),
			new LuaField("tNeedRemind", get_tNeedRemind, set_tNeedRemind),
			new LuaField("mGatePro", get_mGatePro, null),
		};
		LuaScriptMgr.RegisterLib(L, "GateData", typeof(GateData), m_Methods, m_Fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGateData(IntPtr L)
	{
		// lua_gettop counts the arguments Lua passed, and New accepts none. GateData.New() builds
		// an instance, while GateData.New(5) has a count of 1 and raises the error below.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			GateData obj = new GateData();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one result, the pushed instance, is on the stack.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GateData.New");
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
	static int get_tGateId(IntPtr L)
	{
		// GetLuaObject maps the Lua value in slot 1 back to the C# object it wraps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			// If no object was found, the message depends on slot 1's Lua type. A plain table gets
			// the unknown-member text, and any other value, nil included, gets the nil-index text.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGateId on a nil value");
			}
		}
		// Push converts the field to a Lua value, and the return of 1 reports that single result.
		LuaScriptMgr.Push(L, obj.tGateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsWin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsWin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsWin on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tIsWin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAtkGateNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAtkGateNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAtkGateNum on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tAtkGateNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStarLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarLv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tStarLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedRemind(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedRemind");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedRemind on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.tNeedRemind);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGatePro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGatePro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGatePro on a nil value");
			}
		}
		// Unlike the other getters, this one uses PushObject, the same call New uses for a fresh
		// instance.
		LuaScriptMgr.PushObject(L, obj.mGatePro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGateId on a nil value");
			}
		}
		// Slot 3 holds the assigned value, and slot 2 is never read. GetNumber yields a double,
		// and the int cast truncates toward zero, so 2.7 is stored as 2 and -2.7 as -2. Setters
		// return 0 because they push nothing.
		obj.tGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsWin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsWin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsWin on a nil value");
			}
		}
		obj.tIsWin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAtkGateNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAtkGateNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAtkGateNum on a nil value");
			}
		}
		obj.tAtkGateNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStarLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStarLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStarLv on a nil value");
			}
		}
		obj.tStarLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedRemind(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GateData obj = (GateData)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedRemind");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedRemind on a nil value");
			}
		}
		// Same conversion as set_tGateId: a Lua value of 1.9 is stored as 1.
		obj.tNeedRemind = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
