/*
 * Exposes TeamRoomSeat to Lua scripts: Register installs a "TeamRoomSeat" library with a
 * constructor, a type query, two instance methods and nineteen readable and writable fields. Every
 * field has a getter and a setter. Each one takes the seat from Lua stack slot 1 and raises a Lua
 * error when no seat is there. Getters push the current value and report one result. Setters
 * convert the assigned value from slot 3 into the field's C# type and report none. Register must
 * run on a Lua state before any script touches TeamRoomSeat, because the wrappers are reachable
 * only through the tables it installs.
 */
using System;
using LuaInterface;

public class TeamRoomSeatWrap
{
	/// <summary>
	/// Cached once per process, so GetClassType pushes the same Type instance on every call.
	/// </summary>
	private static Type classType = typeof(TeamRoomSeat);

	/// <summary>
	/// Builds a method table and a field table and hands both to LuaScriptMgr.RegisterLib against
	/// the given Lua state. The state pointer L is used only for this registration and is not kept.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Four callable entries. Lua's "New" is bound to _CreateTeamRoomSeat, so scripts construct
		// seats through that name rather than the C# constructor name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsLeader", IsLeader),
			new LuaMethod("Isme", Isme),
			new LuaMethod("New", _CreateTeamRoomSeat),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with a getter and a setter. Reading seat.tLife in
		// Lua runs get_tLife, and assigning seat.tLife = 5 runs set_tLife. A member added to
		// TeamRoomSeat stays invisible to Lua until a pair is written and listed here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tSeatId", get_tSeatId, set_tSeatId),
			new LuaField("tTeamRoomStatus", get_tTeamRoomStatus, set_tTeamRoomStatus),
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("tNickName", get_tNickName, set_tNickName),
			new LuaField("tUserLv", get_tUserLv, set_tUserLv),
			new LuaField("tBattleEffect", get_tBattleEffect, set_tBattleEffect),
			new LuaField("tIsLeader", get_tIsLeader, set_tIsLeader),
			new LuaField("tLeagueId", get_tLeagueId, set_tLeagueId),
			new LuaField("tLeagueName", get_tLeagueName, set_tLeagueName),
			new LuaField("mImg", get_mImg, set_mImg),
			new LuaField("mHeroStarsPro", get_mHeroStarsPro, set_mHeroStarsPro),
			new LuaField("mIsLeave", get_mIsLeave, set_mIsLeave),
			new LuaField("mTreamMapLeaveStatus", get_mTreamMapLeaveStatus, set_mTreamMapLeaveStatus),
			new LuaField("tInLayer", get_tInLayer, set_tInLayer),
			new LuaField("tStepIndex", get_tStepIndex, set_tStepIndex),
			new LuaField("tLife", get_tLife, set_tLife),
			new LuaField("mSkillBuffProList", get_mSkillBuffProList, set_mSkillBuffProList),
			new LuaField("mMainHeroInfo", get_mMainHeroInfo, set_mMainHeroInfo),
			new LuaField("tTitleId", get_tTitleId, set_tTitleId),
		};

		// Registers the table under the global name "TeamRoomSeat", with object given as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "TeamRoomSeat", typeof(TeamRoomSeat), regs, fields, typeof(object));
	}

	/// <summary>
	/// Constructor wrapper behind TeamRoomSeat.New. Only the parameterless constructor is exposed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamRoomSeat(IntPtr L)
	{
		// lua_gettop gives the number of arguments the script passed, because a C function starts
		// with only its arguments on the stack.
		int count = LuaDLL.lua_gettop(L);

		// Zero arguments is the only accepted form. TeamRoomSeat.New() gives count 0 and builds a
		// seat. TeamRoomSeat:New() passes the library table as self, so count is 1 and the call
		// errors.
		if (count == 0)
		{
			TeamRoomSeat obj = new TeamRoomSeat();
			// PushObject places the new seat on the stack, and the return value 1 tells Lua that
			// one result was produced.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return, so the caller's protected call
			// receives this message.
			LuaDLL.luaL_error(L, "invalid arguments to method: TeamRoomSeat.New");
		}

		// Never reached after luaL_error. It exists because C# requires every path to return a
		// value.
		return 0;
	}

	/// <summary>
	/// Pushes the cached System.Type so Lua code can obtain TeamRoomSeat's type object, for example
	/// to pass to other bound APIs that expect a Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern used by all nineteen fields: resolve the seat in slot 1, fail with a Lua
	/// error if there is none, push the field value and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSeatId(IntPtr L)
	{
		// Slot 1 holds the value being indexed, which is the seat userdata when a script writes
		// seat.tSeatId.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		// A null result means slot 1 holds no bound seat. This is the case for a plain table or
		// nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what slot 1 really is. A table gets "unknown member name",
			// and nil or any other value gets "attempt to index ... on a nil value". Either way
			// luaL_error leaves the function here.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSeatId");
			else
				LuaDLL.luaL_error(L, "attempt to index tSeatId on a nil value");
		}

		// Reached only with a non-null seat, because both error branches above raise and do not
		// return.
		LuaScriptMgr.Push(L, obj.tSeatId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTeamRoomStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTeamRoomStatus");
			else
				LuaDLL.luaL_error(L, "attempt to index tTeamRoomStatus on a nil value");
		}

		// Same pattern as get_tSeatId, with the field's own name in both error messages.
		LuaScriptMgr.Push(L, obj.tTeamRoomStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			else
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
		}

		// The string field is pushed with the typed Push overload, like the numeric and boolean
		// fields.
		LuaScriptMgr.Push(L, obj.tNickName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tUserLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tUserLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tUserLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBattleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsLeader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIsLeader");
			else
				LuaDLL.luaL_error(L, "attempt to index tIsLeader on a nil value");
		}

		// Reads the stored flag as it is. It does not call the IsLeader method registered in regs,
		// which is a separate entry with its own wrapper.
		LuaScriptMgr.Push(L, obj.tIsLeader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLeagueId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueName");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLeagueName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mImg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mImg");
			else
				LuaDLL.luaL_error(L, "attempt to index mImg on a nil value");
		}

		// Pushed with Push, matching set_mImg, which reads it back with GetString.
		LuaScriptMgr.Push(L, obj.mImg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroStarsPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroStarsPro");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroStarsPro on a nil value");
		}

		// This member is pushed through PushObject, the generic object path. Only this one,
		// mSkillBuffProList and mMainHeroInfo go that way, while the others use typed Push
		// overloads.
		LuaScriptMgr.PushObject(L, obj.mHeroStarsPro);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsLeave(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIsLeave");
			else
				LuaDLL.luaL_error(L, "attempt to index mIsLeave on a nil value");
		}

		LuaScriptMgr.Push(L, obj.mIsLeave);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTreamMapLeaveStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTreamMapLeaveStatus");
			else
				LuaDLL.luaL_error(L, "attempt to index mTreamMapLeaveStatus on a nil value");
		}

		// Pushed with Push, while set_mTreamMapLeaveStatus reads it back through GetNetObject with
		// the TreamMapLeaveStatus type.
		LuaScriptMgr.Push(L, obj.mTreamMapLeaveStatus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tInLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tInLayer");
			else
				LuaDLL.luaL_error(L, "attempt to index tInLayer on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tInLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStepIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStepIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index tStepIndex on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tStepIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLife");
			else
				LuaDLL.luaL_error(L, "attempt to index tLife on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLife);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSkillBuffProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSkillBuffProList");
			else
				LuaDLL.luaL_error(L, "attempt to index mSkillBuffProList on a nil value");
		}

		// The list goes through PushObject as a single value, matching set_mSkillBuffProList,
		// which takes it back through GetNetObject with the List type.
		LuaScriptMgr.PushObject(L, obj.mSkillBuffProList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMainHeroInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMainHeroInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index mMainHeroInfo on a nil value");
		}

		// Goes through PushObject, mirroring set_mMainHeroInfo, which expects a MainHeroInfo
		// object in slot 3.
		LuaScriptMgr.PushObject(L, obj.mMainHeroInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tTitleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTitleId");
			else
				LuaDLL.luaL_error(L, "attempt to index tTitleId on a nil value");
		}

		// Last getter. Its null handling matches the other eighteen, so scripts see the same two
		// error texts for every field.
		LuaScriptMgr.Push(L, obj.tTitleId);
		return 1;
	}

	/// <summary>
	/// Setter pattern used by all nineteen fields: resolve and check the seat in slot 1 the same
	/// way as the getters, then read the new value from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSeatId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSeatId");
			else
				LuaDLL.luaL_error(L, "attempt to index tSeatId on a nil value");
		}
		// Slot 3 holds the assigned value, following the table, key, value order of a Lua
		// assignment, with the key at slot 2. GetNumber returns a double, and the int cast
		// truncates toward zero: 3.9 becomes 3 and -2.5 becomes -2. A number beyond int range does
		// not keep its value. Returning 0 pushes no results.
		obj.tSeatId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTeamRoomStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTeamRoomStatus");
			else
				LuaDLL.luaL_error(L, "attempt to index tTeamRoomStatus on a nil value");
		}
		// The enum value is fetched through GetNetObject with TeamRoomStatus as the expected type,
		// not through GetNumber, and is then cast.
		obj.tTeamRoomStatus = (TeamRoomStatus)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamRoomStatus));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
		}
		// Same truncating conversion as tSeatId, so a fractional id such as 10.5 is stored as 10.
		obj.tUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			else
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
		}
		// GetString reads slot 3 as a string for the nickname.
		obj.tNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tUserLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tUserLv on a nil value");
		}
		// Truncating int conversion. A level given as 7.99 is stored as 7.
		obj.tUserLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
		}
		// Truncating int conversion, as for the other numeric fields.
		obj.tBattleEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsLeader(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tIsLeader");
			else
				LuaDLL.luaL_error(L, "attempt to index tIsLeader on a nil value");
		}
		// GetBoolean reads slot 3. It updates only the stored flag and runs no other TeamRoomSeat
		// logic.
		obj.tIsLeader = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
		}
		// Truncating int conversion from the Lua number.
		obj.tLeagueId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLeagueName");
			else
				LuaDLL.luaL_error(L, "attempt to index tLeagueName on a nil value");
		}
		// GetString, as for tNickName.
		obj.tLeagueName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mImg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mImg");
			else
				LuaDLL.luaL_error(L, "attempt to index mImg on a nil value");
		}
		// GetString, the counterpart of get_mImg's Push.
		obj.mImg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroStarsPro(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mHeroStarsPro");
			else
				LuaDLL.luaL_error(L, "attempt to index mHeroStarsPro on a nil value");
		}
		// GetNetObject is told to expect HeroStarsPro, and the result is cast to that type before
		// it is stored.
		obj.mHeroStarsPro = (HeroStarsPro)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroStarsPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsLeave(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mIsLeave");
			else
				LuaDLL.luaL_error(L, "attempt to index mIsLeave on a nil value");
		}
		// GetBoolean, as for tIsLeader.
		obj.mIsLeave = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTreamMapLeaveStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTreamMapLeaveStatus");
			else
				LuaDLL.luaL_error(L, "attempt to index mTreamMapLeaveStatus on a nil value");
		}
		// The enum is read through GetNetObject with its own type, like tTeamRoomStatus.
		obj.mTreamMapLeaveStatus = (TreamMapLeaveStatus)LuaScriptMgr.GetNetObject(L, 3, typeof(TreamMapLeaveStatus));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tInLayer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tInLayer");
			else
				LuaDLL.luaL_error(L, "attempt to index tInLayer on a nil value");
		}
		// Truncating int conversion.
		obj.tInLayer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStepIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tStepIndex");
			else
				LuaDLL.luaL_error(L, "attempt to index tStepIndex on a nil value");
		}
		// Truncating int conversion. A step index of 2.5 is stored as 2.
		obj.tStepIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLife(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tLife");
			else
				LuaDLL.luaL_error(L, "attempt to index tLife on a nil value");
		}
		// Truncating int conversion. A negative value such as -1.5 becomes -1 rather than -2.
		obj.tLife = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSkillBuffProList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mSkillBuffProList");
			else
				LuaDLL.luaL_error(L, "attempt to index mSkillBuffProList on a nil value");
		}
		// The whole list is replaced with the object found in slot 3. Nothing is merged into the
		// list that was stored before.
		obj.mSkillBuffProList = (System.Collections.Generic.List<SkillBuffPro>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<SkillBuffPro>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMainHeroInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mMainHeroInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index mMainHeroInfo on a nil value");
		}
		// GetNetObject is told to expect MainHeroInfo before the cast and store.
		obj.mMainHeroInfo = (MainHeroInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(MainHeroInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tTitleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tTitleId");
			else
				LuaDLL.luaL_error(L, "attempt to index tTitleId on a nil value");
		}
		// Final setter, using the same truncating int conversion as the other numeric fields.
		obj.tTitleId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Wrapper for the instance method, called from Lua as seat:IsLeader().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLeader(IntPtr L)
	{
		// CheckArgsCount requires exactly one argument, the seat passed by the colon syntax.
		// seat.IsLeader() with no self gives zero arguments and is rejected here.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches slot 1 as the receiver, and the "TeamRoomSeat" name is passed
		// along with it. The boolean result is pushed as one return value.
		TeamRoomSeat obj = (TeamRoomSeat)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamRoomSeat");
		System.Boolean o = obj.IsLeader();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Wrapper for seat:Isme(), with the same one-argument rule and receiver lookup as IsLeader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Isme(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamRoomSeat obj = (TeamRoomSeat)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamRoomSeat");
		// Whatever Isme returns is passed to Lua unchanged as a boolean, and the function reports
		// one result.
		System.Boolean o = obj.Isme();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
