/*
 * Exposes TeamBattleMoveEvent to Lua scripts. Register builds a method table (a no-argument
 * constructor and a type query) and a field table that pairs each field name with a getter and a
 * setter. It then hands both tables to LuaScriptMgr.RegisterLib under the name
 * TeamBattleMoveEvent. Each accessor is a static Lua C function that finds the instance at stack
 * slot 1, and each setter reads the new value from slot 3. Register must run on a state before
 * scripts can call New or touch the fields.
 */
using System;
using LuaInterface;

public class TeamBattleMoveEventWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTeamBattleMoveEvent),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("mSeat", get_mSeat, set_mSeat),
			new LuaField("mIsSelf", get_mIsSelf, set_mIsSelf),
			new LuaField("moveStep", get_moveStep, set_moveStep),
		};

		LuaScriptMgr.RegisterLib(L, "TeamBattleMoveEvent", typeof(TeamBattleMoveEvent), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBattleMoveEvent(IntPtr L)
	{
		// lua_gettop gives the number of arguments, and only a call with none is accepted, so
		// New(5) ends in the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TeamBattleMoveEvent obj = new TeamBattleMoveEvent();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the return 0 below is
			// not reached in practice.
			LuaDLL.luaL_error(L, "invalid arguments to method: TeamBattleMoveEvent.New");
		}

		return 0;
	}

	/// <summary>
	/// Cached once so that GetClassType pushes the same System.Type object on each call.
	/// </summary>
	static Type classType = typeof(TeamBattleMoveEvent);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleMoveEvent obj = (TeamBattleMoveEvent)o;

		// A null result means slot 1 holds no TeamBattleMoveEvent. A table there means a script
		// read a member this wrapper does not register, and anything else is reported as indexing
		// nil. Because luaL_error does not return, the field access below only runs for a real
		// instance.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSeat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSeat on a nil value");
			}
		}

		// mSeat is pushed with PushObject, unlike the bool and int fields, which use Push.
		LuaScriptMgr.PushObject(L, obj.mSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsSelf(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleMoveEvent obj = (TeamBattleMoveEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsSelf");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsSelf on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mIsSelf);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveStep(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleMoveEvent obj = (TeamBattleMoveEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moveStep");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moveStep on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.moveStep);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleMoveEvent obj = (TeamBattleMoveEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSeat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSeat on a nil value");
			}
		}

		// Setters follow the Lua assignment layout of object, key, value, so slot 2 holds the
		// field name and the new value is at slot 3.
		obj.mSeat = (TeamRoomSeat)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamRoomSeat));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsSelf(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleMoveEvent obj = (TeamBattleMoveEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsSelf");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsSelf on a nil value");
			}
		}

		obj.mIsSelf = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveStep(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleMoveEvent obj = (TeamBattleMoveEvent)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name moveStep");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index moveStep on a nil value");
			}
		}

		// The Lua number is cast to int, which truncates toward zero: 2.9 becomes 2 and -1.5
		// becomes -1.
		obj.moveStep = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
