/*
 * Exposes GroundMazeInfo to Lua, following the same registration and accessor pattern as the
 * detail wrapper, with two differences. New builds a real instance from two string arguments. Both
 * fields are integers that setters convert from Lua numbers.
 */
using System;
using LuaInterface;

public class GroundMazeInfoWrap
{
	public GroundMazeInfoWrap()
	{
	}

	static Type classType = typeof(GroundMazeInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateGroundMazeInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tCommGateId", get_tCommGateId, set_tCommGateId),
			new LuaField("tConsumeNum", get_tConsumeNum, set_tConsumeNum),
		};

		// Registered like GroundMazeDetail, but with typeof(object) in the base-type slot.
		LuaScriptMgr.RegisterLib(L, "GroundMazeInfo", typeof(GroundMazeInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGroundMazeInfo(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New, which decides whether
		// construction is attempted.
		int count = LuaDLL.lua_gettop(L);

		// Only the two-argument form is accepted; one or three arguments fall through to the error
		// below.
		if (count == 2)
		{
			// Both arguments are read as strings and passed to GroundMazeInfo's constructor in the
			// same order.
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			GroundMazeInfo obj = new GroundMazeInfo(arg0, arg1);
			// PushObject wraps the new instance for Lua, and returning 1 reports that single
			// pushed value.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: GroundMazeInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCommGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeInfo obj = (GroundMazeInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCommGateId");
			else
				LuaDLL.luaL_error(L, "attempt to index tCommGateId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tCommGateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeInfo obj = (GroundMazeInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tConsumeNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCommGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeInfo obj = (GroundMazeInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tCommGateId");
			else
				LuaDLL.luaL_error(L, "attempt to index tCommGateId on a nil value");
		}

		// GetNumber yields a double, and the int cast truncates toward zero: 3.7 stores 3, and
		// -2.5 stores -2.
		obj.tCommGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GroundMazeInfo obj = (GroundMazeInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tConsumeNum");
			else
				LuaDLL.luaL_error(L, "attempt to index tConsumeNum on a nil value");
		}

		// The same truncation toward zero applies here as for tCommGateId.
		obj.tConsumeNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
