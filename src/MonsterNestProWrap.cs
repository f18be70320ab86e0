/*
 * Exposes MonsterNestPro to Lua. Register hands LuaScriptMgr.RegisterLib a list of two functions
 * and nine field accessors under the name MonsterNestPro. Each accessor is a native callback that
 * takes its target object from Lua stack slot 1. Getters push one field value and return 1;
 * setters read the new value from slot 3 and return 0. New builds an instance from a single string
 * argument and pushes it back, and Register has to run against a Lua state before scripts can
 * reach any of these names.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MonsterNestProWrap
{
	public MonsterNestProWrap()
	{
	}

	/// <summary>
	/// Holds the Type that GetClassType pushes to Lua.
	/// </summary>
	private static Type classType = typeof(MonsterNestPro);

	public static void Register(IntPtr L)
	{
		// Functions reached by name on the registered MonsterNestPro table.
		LuaMethod[] reg = new LuaMethod[] {
			new LuaMethod("New", _CreateMonsterNestPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. The string is the member name scripts use,
		// while the delegates decide which C# field is read or written. A new MonsterNestPro field
		// needs an entry here plus both callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tWeekDay", get_tWeekDay, set_tWeekDay),
			new LuaField("tDailyFreeTimes", get_tDailyFreeTimes, set_tDailyFreeTimes),
			new LuaField("tFightTimeLimitSec", get_tFightTimeLimitSec, set_tFightTimeLimitSec),
			new LuaField("tSuccessRewardID", get_tSuccessRewardID, set_tSuccessRewardID),
			new LuaField("tFailureRewardID", get_tFailureRewardID, set_tFailureRewardID),
			new LuaField("tMonsterID", get_tMonsterID, set_tMonsterID),
			new LuaField("tMonsterIcon", get_tMonsterIcon, set_tMonsterIcon),
			new LuaField("tDesc", get_tDesc, set_tDesc),
			new LuaField("tWeakDesc", get_tWeakDesc, set_tWeakDesc),
		};

		// The last argument names object as the base type of the registered class.
		LuaScriptMgr.RegisterLib(L, "MonsterNestPro", typeof(MonsterNestPro), reg, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMonsterNestPro(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed. MonsterNestPro.New(s) gives a count
		// of 1 and builds an object, while a call with zero or two arguments goes to the error
		// branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// Slot 1 holds the string passed to the MonsterNestPro constructor.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			MonsterNestPro obj = new MonsterNestPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			// One result, the pushed object, is reported to Lua.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MonsterNestPro.New");
		}

		// Nothing was pushed on the error path, so zero results.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tWeekDay, and the template every accessor below follows. Slot 1 is the indexed
	/// value. A non-null object of another type makes the cast throw InvalidCastException, and a
	/// null object is reported by its Lua type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tWeekDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table that maps to no C# object gets an unknown-member message; nil or any other
			// type gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tWeekDay");
			else
				LuaDLL.luaL_error(L, "attempt to index tWeekDay on a nil value");
		}

		// luaL_error raises a Lua error, so this line only runs with a non-null object.
		LuaScriptMgr.Push(L, obj.tWeekDay);
		return 1;
	}

	/// <summary>
	/// Same checks as get_tWeekDay, reading tDailyFreeTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDailyFreeTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDailyFreeTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index tDailyFreeTimes on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDailyFreeTimes);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tFightTimeLimitSec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFightTimeLimitSec");
			else
				LuaDLL.luaL_error(L, "attempt to index tFightTimeLimitSec on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFightTimeLimitSec);
		return 1;
	}

	/// <summary>
	/// Same pattern, reading tSuccessRewardID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSuccessRewardID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSuccessRewardID");
			else
				LuaDLL.luaL_error(L, "attempt to index tSuccessRewardID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tSuccessRewardID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tFailureRewardID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFailureRewardID");
			else
				LuaDLL.luaL_error(L, "attempt to index tFailureRewardID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tFailureRewardID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tMonsterID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMonsterID");
			else
				LuaDLL.luaL_error(L, "attempt to index tMonsterID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMonsterID);
		return 1;
	}

	/// <summary>
	/// Same pattern for the string field tMonsterIcon.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tMonsterIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMonsterIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tMonsterIcon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tMonsterIcon);
		return 1;
	}

	/// <summary>
	/// Same pattern, reading tDesc.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDesc);
		return 1;
	}

	/// <summary>
	/// Same pattern, reading tWeakDesc.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tWeakDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tWeakDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tWeakDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tWeakDesc);
		return 1;
	}


	/// <summary>
	/// Setter for tWeekDay. Arguments arrive as object, key, value, matching a Lua __newindex call,
	/// so slot 2 is skipped and the new value comes from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tWeekDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tWeekDay");
			else
				LuaDLL.luaL_error(L, "attempt to index tWeekDay on a nil value");
		}

		// The Lua number is cast to Int32, so a fractional value such as 2.9 is stored as 2 and
		// -1.5 as -1.
		obj.tWeekDay = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		// An assignment hands nothing back to Lua, so zero results.
		return 0;
	}

	/// <summary>
	/// Same checks as set_tWeekDay; the same truncating cast applies to tDailyFreeTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDailyFreeTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDailyFreeTimes");
			else
				LuaDLL.luaL_error(L, "attempt to index tDailyFreeTimes on a nil value");
		}

		obj.tDailyFreeTimes = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same pattern for tFightTimeLimitSec; a value of 30.7 would be stored as 30.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tFightTimeLimitSec(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFightTimeLimitSec");
			else
				LuaDLL.luaL_error(L, "attempt to index tFightTimeLimitSec on a nil value");
		}

		obj.tFightTimeLimitSec = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same pattern, writing tSuccessRewardID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSuccessRewardID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tSuccessRewardID");
			else
				LuaDLL.luaL_error(L, "attempt to index tSuccessRewardID on a nil value");
		}

		obj.tSuccessRewardID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same pattern, writing tFailureRewardID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tFailureRewardID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tFailureRewardID");
			else
				LuaDLL.luaL_error(L, "attempt to index tFailureRewardID on a nil value");
		}

		obj.tFailureRewardID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same pattern, writing tMonsterID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tMonsterID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMonsterID");
			else
				LuaDLL.luaL_error(L, "attempt to index tMonsterID on a nil value");
		}

		obj.tMonsterID = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tMonsterIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tMonsterIcon");
			else
				LuaDLL.luaL_error(L, "attempt to index tMonsterIcon on a nil value");
		}

		// String fields read slot 3 with GetString instead of a numeric cast.
		obj.tMonsterIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tDesc on a nil value");
		}

		// Same string read as tMonsterIcon, writing tDesc.
		obj.tDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tWeakDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MonsterNestPro obj = (MonsterNestPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tWeakDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tWeakDesc on a nil value");
		}

		// Same string read, writing tWeakDesc.
		obj.tWeakDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
