/*
 * Exposes TeamRoomInLobby to Lua scripts through the LuaInterface binding layer. Register builds a
 * list of two static functions and seven field accessor pairs and hands them to
 * LuaScriptMgr.RegisterLib under the name TeamRoomInLobby, so Lua reads and writes of those fields
 * go through the get_ and set_ callbacks below. Each accessor takes the target object from stack
 * slot 1, raises a Lua error when it is missing, and otherwise pushes or assigns one field. No
 * state is kept here apart from the cached Type that GetClassType returns.
 */
using System;

using LuaInterface;

public class TeamRoomInLobbyWrap
{
	/// <summary>
	/// Must run against a live Lua state before scripts touch TeamRoomInLobby; the names given here
	/// are the ones Lua code uses, and each must stay paired with its callback below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTeamRoomInLobby),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with its getter and setter, so a Lua read of obj.tLv
		// calls get_tLv and an assignment to it calls set_tLv.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tRoomId", get_tRoomId, set_tRoomId),
			new LuaField("tUserNum", get_tUserNum, set_tUserNum),
			new LuaField("tIsNeedPwd", get_tIsNeedPwd, set_tIsNeedPwd),
			new LuaField("mTeamBattleBossPro", get_mTeamBattleBossPro, set_mTeamBattleBossPro),
			new LuaField("mLeaderNickName", get_mLeaderNickName, set_mLeaderNickName),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tBattleEffectLimit", get_tBattleEffectLimit, set_tBattleEffectLimit),
		};

		// The final argument registers object as the base type of the library.
		LuaScriptMgr.RegisterLib(L, "TeamRoomInLobby", typeof(TeamRoomInLobby), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua constructor: accepts only a call with no arguments, builds a TeamRoomInLobby with its
	/// parameterless constructor and returns it as one Lua value, while a call such as
	/// TeamRoomInLobby.New(5) raises the error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamRoomInLobby(IntPtr L)
	{
		// The stack top equals the number of arguments Lua passed to New.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TeamRoomInLobby obj = new TeamRoomInLobby();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TeamRoomInLobby.New");
		}

		return 0;
	}

	/// <summary>
	/// Push the type of this table or class registered with ToLua to the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all seven get_ callbacks: slot 1 is the object being indexed, it is
	/// cast to TeamRoomInLobby (a non-null value of another type throws InvalidCastException), and
	/// a missing object raises a Lua error whose text depends on what slot 1 held.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRoomId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 yields the unknown-member message; nil or any other
			// value yields the nil-value message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRoomId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRoomId on a nil value");
			}
		}

		// One value is pushed, so the callback reports 1 result to Lua.
		LuaScriptMgr.Push(L, obj.tRoomId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUserNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsNeedPwd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsNeedPwd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsNeedPwd on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIsNeedPwd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBattleBossPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBattleBossPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBattleBossPro on a nil value");
			}
		}

		// The nested TeamBattleBossPro goes through PushObject, as in New, rather than Push, which
		// the number, bool and string fields use.
		LuaScriptMgr.PushObject(L, obj.mTeamBattleBossPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeaderNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeaderNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeaderNickName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mLeaderNickName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBattleEffectLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffectLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleEffectLimit on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBattleEffectLimit);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all seven set_ callbacks: the same slot-1 lookup and errors as the
	/// getters, then the new value is read from slot 3 and stored; they return 0 because nothing is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRoomId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRoomId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRoomId on a nil value");
			}
		}

		// The cast to int drops any fraction, so assigning 3.9 from Lua stores 3; the other int
		// setters convert the same way.
		obj.tRoomId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserNum on a nil value");
			}
		}

		obj.tUserNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsNeedPwd(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsNeedPwd");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsNeedPwd on a nil value");
			}
		}

		obj.tIsNeedPwd = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamBattleBossPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBattleBossPro");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBattleBossPro on a nil value");
			}
		}

		// GetNetObject is given TeamBattleBossPro as the expected type, and its result is cast to
		// that type before being stored.
		obj.mTeamBattleBossPro = (TeamBattleBossPro)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamBattleBossPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeaderNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeaderNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeaderNickName on a nil value");
			}
		}

		obj.mLeaderNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
			}
		}

		obj.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBattleEffectLimit(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomInLobby obj = (TeamRoomInLobby)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffectLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleEffectLimit on a nil value");
			}
		}

		// Same truncating int conversion as set_tRoomId, so 2.5 stores 2.
		obj.tBattleEffectLimit = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Cached Type handed to Lua by GetClassType; it is the same type passed to RegisterLib in
	/// Register, and static initialisation sets it before any callback here runs.
	/// </summary>
	static Type classType = typeof(TeamRoomInLobby);
}
