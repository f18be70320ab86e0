/*
 * Exposes RandomTalkPro to Lua with the same layout as the gate wrapper. Register installs a
 * RandomTalkPro table whose New, GetKey, SetData and GetClassType entries and three fields map to
 * the static callbacks below. Each callback reads from the Lua stack, works on the object at slot
 * 1 or creates one, and returns the count of values it pushed. Two fields are integers and tDec is
 * a string, which changes only how its setter reads the new value.
 */
using System;
using LuaInterface;

public class RandomTalkProWrap
{
    public RandomTalkProWrap()
    {
    }


	static Type classType = typeof(RandomTalkPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateRandomTalkPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// tDec is the only non-integer field; its setter reads a string instead of a number.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tDec", get_tDec, set_tDec),
			new LuaField("tType", get_tType, set_tType),
		};

		LuaScriptMgr.RegisterLib(L, "RandomTalkPro", typeof(RandomTalkPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRandomTalkPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// No arguments uses the parameterless constructor, one argument is read as a string for
		// the string constructor, and any other count raises a Lua error.
		if (count == 0)
		{
			RandomTalkPro obj = new RandomTalkPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string d_type = LuaScriptMgr.GetString(L, 1);
			RandomTalkPro obj = new RandomTalkPro(d_type);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: RandomTalkPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomTalkPro obj = (RandomTalkPro)o;
		
		// A null object means slot 1 did not resolve to a RandomTalkPro. Tables report an unknown
		// member, and other values, such as nil, report indexing a nil value. Every accessor here
		// repeats this check.
		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomTalkPro obj = (RandomTalkPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomTalkPro obj = (RandomTalkPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomTalkPro obj = (RandomTalkPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The value comes from slot 3 and the (int) cast truncates, so 4.9 is stored as 4.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomTalkPro obj = (RandomTalkPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDec");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDec on a nil value");
			}
		}

		// Unlike the integer setters, this one reads the value in slot 3 with GetString and stores
		// it without conversion.
		obj.tDec = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomTalkPro obj = (RandomTalkPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one stack value, the receiver, is allowed before GetKey runs on it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RandomTalkPro obj = (RandomTalkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomTalkPro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Needs the receiver and one string argument; returns 0 because SetData's effect stays on
		// the object and nothing is pushed.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RandomTalkPro obj = (RandomTalkPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomTalkPro");
		string d_type = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(d_type);
		return 0;
	}
}
