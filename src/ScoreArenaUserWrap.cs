/*
 * Exposes ScoreArenaUser to Lua. Register passes a parameterless constructor and a type query to
 * RegisterLib, together with getter/setter pairs for four int fields. The callbacks follow the
 * same stack conventions as the ScoreArenaPro wrapper: slot 1 holds the object, a setter's new
 * value is in slot 3, and the return value counts the pushed results.
 */
using System;
using LuaInterface;

public class ScoreArenaUserWrap
{
	public ScoreArenaUserWrap() { }

	/// <summary>
	/// Static Type pushed to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(ScoreArenaUser);
	/// <summary>
	/// These private callbacks are reachable from Lua only through the entries built here.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateScoreArenaUser),
			new LuaMethod("GetClassType", GetClassType),
        };

		// All four fields are ints on the Lua side; each setter converts the incoming number with
		// an int cast.
		LuaField[] fields = new LuaField[]{
			new LuaField("mUserId", get_mUserId, set_mUserId),
			new LuaField("mScoreLv", get_mScoreLv, set_mScoreLv),
			new LuaField("mScoreStar", get_mScoreStar, set_mScoreStar),
			new LuaField("tSeriesWinCount", get_tSeriesWinCount, set_tSeriesWinCount),
		};

		LuaScriptMgr.RegisterLib(L, "ScoreArenaUser", typeof(ScoreArenaUser), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateScoreArenaUser(System.IntPtr L)
	{
		// Unlike ScoreArenaPro, only a zero-argument New() is accepted here.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ScoreArenaUser obj = new ScoreArenaUser();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any argument at all, for example New(5), reaches this error, and no object is pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: ScoreArenaUser.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserId(System.IntPtr L)
	{
		// A null result passes the cast, while another managed type makes the cast throw
		// InvalidCastException.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaUser obj = (ScoreArenaUser)o;

		// A table in slot 1 gives "unknown member name"; any other Lua type gives the "on a nil
		// value" text.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserId on a nil value");
			}
		}
		// One value is pushed and reported by returning 1.
		LuaScriptMgr.Push(L, obj.mUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScoreLv(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaUser obj = (ScoreArenaUser)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScoreLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScoreLv on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.mScoreLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScoreStar(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaUser obj = (ScoreArenaUser)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScoreStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScoreStar on a nil value");
			}
		}
		LuaScriptMgr.Push(L, obj.mScoreStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSeriesWinCount(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaUser obj = (ScoreArenaUser)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSeriesWinCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSeriesWinCount on a nil value");
			}
		}
		// Same guard and single push as the other getters, for tSeriesWinCount.
		LuaScriptMgr.Push(L, obj.tSeriesWinCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserId(IntPtr L)
	{
		// Setter guard mirrors the getter's; the value comes from slot 3 and slot 2 is not read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaUser obj = (ScoreArenaUser)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserId on a nil value");
			}
		}
		// The int cast truncates a fractional Lua number toward zero, so 12.9 stores 12.
		obj.mUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScoreLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaUser obj = (ScoreArenaUser)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScoreLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScoreLv on a nil value");
			}
		}
		obj.mScoreLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScoreStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaUser obj = (ScoreArenaUser)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScoreStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScoreStar on a nil value");
			}
		}
		obj.mScoreStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSeriesWinCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ScoreArenaUser obj = (ScoreArenaUser)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSeriesWinCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSeriesWinCount on a nil value");
			}
		}
		// As with the other setters, nothing is pushed, so 0 is returned.
		obj.tSeriesWinCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
