/*
 * Lets Lua scripts create and use ArenaBattleLog objects. Register gives LuaScriptMgr a table of
 * callable functions (a zero-argument constructor and a type query) and a getter/setter pair for
 * each of fifteen members. Each getter reads the wrapped object from Lua stack slot 1 and pushes
 * one member's value. Each setter reads the object from slot 1 and the new value from slot 3, and
 * never reads slot 2. Every accessor shares one guard that turns a missing object into a Lua
 * error, worded by whether slot 1 holds a table.
 */
using System;
using LuaInterface;

public class ArenaBattleLogWrap
{
	/// <summary>
	/// Builds the method and field tables and hands them to LuaScriptMgr in one call. Until it has
	/// run, scripts cannot reach any of the callbacks below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Entries here are exposed as callable functions, so scripts write ArenaBattleLog.New() or
		// ArenaBattleLog.GetClassType().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateArenaBattleLog),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds a Lua-visible member name to its getter and setter. The string must
		// match the member a script uses, or that script gets no accessor for it. The getter and
		// setter named here each raise errors that repeat the same name.
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("tGuid", get_tGuid, set_tGuid),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("tEnemyUserId", get_tEnemyUserId, set_tEnemyUserId),
			new LuaField("tResult", get_tResult, set_tResult),
			new LuaField("tBeforeRank", get_tBeforeRank, set_tBeforeRank),
			new LuaField("tAfterRank", get_tAfterRank, set_tAfterRank),
			new LuaField("tBattleUT", get_tBattleUT, set_tBattleUT),
			new LuaField("tBeatBackResult", get_tBeatBackResult, set_tBeatBackResult),
			new LuaField("tEnemyLv", get_tEnemyLv, set_tEnemyLv),
			new LuaField("tNickName", get_tNickName, set_tNickName),
			new LuaField("tRoleHead", get_tRoleHead, set_tRoleHead),
			new LuaField("tMainHeroStarLv", get_tMainHeroStarLv, set_tMainHeroStarLv),
			new LuaField("tMaxBattleEffect", get_tMaxBattleEffect, set_tMaxBattleEffect),
			new LuaField("tEnemyRanking", get_tEnemyRanking, set_tEnemyRanking),
		};

		// Registers the library under the global name ArenaBattleLog, backed by the C# type, with
		// typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "ArenaBattleLog", typeof(ArenaBattleLog), regs, fields, typeof(object));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets Mono and Unity's ahead-of-time builds pass this
	/// static method to native Lua as a callback. Each accessor below carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateArenaBattleLog(IntPtr L)
	{
		// lua_gettop returns how many arguments the script passed, since they are the only values
		// on this call's stack.
		int count = LuaDLL.lua_gettop(L);

		// Only an argument-free call builds an object. ArenaBattleLog.New(5), for example, has a
		// count of 1, skips this branch and reaches the error below.
		if (count == 0)
		{
			ArenaBattleLog obj = new ArenaBattleLog();
			// Pushes the new object as userdata. Returning 1 tells Lua the function produced one
			// result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Raises a Lua error naming the method, so the caller sees which constructor rejected its
		// arguments.
		LuaDLL.luaL_error(L, "invalid arguments to method: ArenaBattleLog.New");
		return 0;
	}

	/// <summary>
	/// Caches the Type once, so GetClassType pushes the same object on every call instead of
	/// evaluating typeof each time.
	/// </summary>
	static Type classType = typeof(ArenaBattleLog);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Ignores any arguments and pushes the System.Type, letting scripts compare or reflect on
		// the wrapped class.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGuid(IntPtr L)
	{
		// Slot 1 holds the receiver, the object being indexed. GetLuaObject maps it back to the C#
		// object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of a different class fails here with an InvalidCastException, before
		// the null check runs.
		ArenaBattleLog obj = (ArenaBattleLog)o;

		// A null result means slot 1 did not map to a C# object. The message depends on what the
		// script actually indexed.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A plain Lua table in slot 1 means the script indexed a table rather than a wrapped
			// object, so the member name is reported as unknown. Anything else, such as nil, is
			// reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGuid");
			else
				LuaDLL.luaL_error(L, "attempt to index tGuid on a nil value");
		}

		// Pushes the Int64 guid. Returning 1 tells Lua the lookup yields exactly one value, as
		// every getter here does.
		LuaScriptMgr.Push(L, obj.tGuid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		// tType is an ArenaBattleType, so the value pushed is that enum value and not a plain
		// number.
		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
		}

		// Pushes the Int32 user id. It follows the same guard and push pattern as the tGuid
		// getter.
		LuaScriptMgr.Push(L, obj.tUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEnemyUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEnemyUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index tEnemyUserId on a nil value");
		}

		// Pushes the opponent's id, the counterpart to tUserId.
		LuaScriptMgr.Push(L, obj.tEnemyUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tResult");
			else
				LuaDLL.luaL_error(L, "attempt to index tResult on a nil value");
		}

		// Pushes the ArenaBattleResult enum value. It is the read side of the enum set by
		// set_tResult through GetNetObject.
		LuaScriptMgr.Push(L, obj.tResult);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBeforeRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBeforeRank");
			else
				LuaDLL.luaL_error(L, "attempt to index tBeforeRank on a nil value");
		}

		// tBeforeRank and tAfterRank are read separately. A script that wants the rank change
		// subtracts them itself.
		LuaScriptMgr.Push(L, obj.tBeforeRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAfterRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAfterRank");
			else
				LuaDLL.luaL_error(L, "attempt to index tAfterRank on a nil value");
		}

		// Pushes the Int32 rank stored after the battle.
		LuaScriptMgr.Push(L, obj.tAfterRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBattleUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBattleUT");
			else
				LuaDLL.luaL_error(L, "attempt to index tBattleUT on a nil value");
		}

		// Pushes tBattleUT as stored. No conversion happens on the C# side.
		LuaScriptMgr.Push(L, obj.tBattleUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBeatBackResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBeatBackResult");
			else
				LuaDLL.luaL_error(L, "attempt to index tBeatBackResult on a nil value");
		}

		// tBeatBackResult is an Int32 here, unlike tResult, so scripts receive a plain number and
		// not an enum.
		LuaScriptMgr.Push(L, obj.tBeatBackResult);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEnemyLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEnemyLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tEnemyLv on a nil value");
		}

		// Pushes the opponent's level as an Int32.
		LuaScriptMgr.Push(L, obj.tEnemyLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			else
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
		}

		// Pushes the nickname string. A null member is passed to LuaScriptMgr.Push unchanged.
		LuaScriptMgr.Push(L, obj.tNickName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRoleHead");
			else
				LuaDLL.luaL_error(L, "attempt to index tRoleHead on a nil value");
		}

		// tRoleHead is a string, like tNickName, and is pushed the same way.
		LuaScriptMgr.Push(L, obj.tRoleHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMainHeroStarLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMainHeroStarLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tMainHeroStarLv on a nil value");
		}

		// Pushes the Int32 star level.
		LuaScriptMgr.Push(L, obj.tMainHeroStarLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMaxBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tMaxBattleEffect on a nil value");
		}

		// Pushes the Int32 maximum battle effect value.
		LuaScriptMgr.Push(L, obj.tMaxBattleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEnemyRanking(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEnemyRanking");
			else
				LuaDLL.luaL_error(L, "attempt to index tEnemyRanking on a nil value");
		}

		// Pushes the opponent's ranking. It is a separate member from tBeforeRank and tAfterRank.
		LuaScriptMgr.Push(L, obj.tEnemyRanking);
		return 1;
	}

	/// <summary>
	/// Setters use the same receiver guard as the getters. They return 0 because an assignment
	/// yields no value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGuid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tGuid");
			else
				LuaDLL.luaL_error(L, "attempt to index tGuid on a nil value");
		}

		// Slot 3 holds the value being assigned. The Lua number is explicitly converted to Int64
		// before it is stored.
		obj.tGuid = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		// Enums go through GetNetObject with the target type and are then unboxed by the cast. A
		// slot-3 value that fails to yield an ArenaBattleType is not accepted by this assignment.
		obj.tType = (ArenaBattleType)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaBattleType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
		}

		// The number is cast to Int32. A fractional value such as 3.7 is truncated toward zero, so
		// 3 is stored.
		obj.tUserId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEnemyUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEnemyUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index tEnemyUserId on a nil value");
		}

		// The same Int32 conversion applies to the opponent's id.
		obj.tEnemyUserId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tResult");
			else
				LuaDLL.luaL_error(L, "attempt to index tResult on a nil value");
		}

		// Mirrors set_tType: the ArenaBattleResult is read through GetNetObject and not GetNumber.
		obj.tResult = (ArenaBattleResult)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaBattleResult));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBeforeRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBeforeRank");
			else
				LuaDLL.luaL_error(L, "attempt to index tBeforeRank on a nil value");
		}

		// Stores the rank before the battle. Nothing here checks it against tAfterRank.
		obj.tBeforeRank = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAfterRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tAfterRank");
			else
				LuaDLL.luaL_error(L, "attempt to index tAfterRank on a nil value");
		}

		// Stores the rank after the battle with the same Int32 truncation.
		obj.tAfterRank = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBattleUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBattleUT");
			else
				LuaDLL.luaL_error(L, "attempt to index tBattleUT on a nil value");
		}

		// tBattleUT is stored as an Int32 like the other numeric members. A fractional value is
		// truncated by the cast.
		obj.tBattleUT = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBeatBackResult(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tBeatBackResult");
			else
				LuaDLL.luaL_error(L, "attempt to index tBeatBackResult on a nil value");
		}

		// Stored as an Int32, matching the number its getter pushes back.
		obj.tBeatBackResult = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEnemyLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEnemyLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tEnemyLv on a nil value");
		}

		// Stores the opponent's level after the Int32 cast.
		obj.tEnemyLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			else
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
		}

		// Strings come through GetString, with no numeric conversion.
		obj.tNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tRoleHead");
			else
				LuaDLL.luaL_error(L, "attempt to index tRoleHead on a nil value");
		}

		// Same string path as tNickName.
		obj.tRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMainHeroStarLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMainHeroStarLv");
			else
				LuaDLL.luaL_error(L, "attempt to index tMainHeroStarLv on a nil value");
		}

		// Stores the star level after the Int32 cast.
		obj.tMainHeroStarLv = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMaxBattleEffect");
			else
				LuaDLL.luaL_error(L, "attempt to index tMaxBattleEffect on a nil value");
		}

		// Stores the maximum battle effect after the Int32 cast.
		obj.tMaxBattleEffect = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEnemyRanking(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaBattleLog obj = (ArenaBattleLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tEnemyRanking");
			else
				LuaDLL.luaL_error(L, "attempt to index tEnemyRanking on a nil value");
		}

		// Last setter. Like every setter here it writes straight to the wrapped object's member,
		// so a later get_tEnemyRanking returns this value.
		obj.tEnemyRanking = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
