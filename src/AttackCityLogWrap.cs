/*
 * Exposes AttackCityLog to Lua scripts as a class table named "AttackCityLog", with a constructor,
 * a type query and eleven fields that Lua can both read and write. Register builds arrays that
 * pair Lua-side names with static callbacks and passes them to LuaScriptMgr.RegisterLib; after
 * that, Lua reads and writes on an instance are routed to the matching get_ and set_ function.
 * Every accessor takes the instance from Lua stack slot 1. Getters push one value and return 1,
 * and setters read the new value from slot 3 and return 0. The only state the wrapper keeps is the
 * cached Type in classType.
 */
using System;
using LuaInterface;

public class AttackCityLogWrap
{
	public AttackCityLogWrap() {}

	/// <summary>
	/// Set once and pushed unchanged by GetClassType, so Lua receives the same Type object on every
	/// call.
	/// </summary>
	static Type classType = typeof(AttackCityLog);

	/// <summary>
	/// Must be run against a live Lua state before any script uses AttackCityLog; the Lua name, the
	/// CLR Type and System.Object as the base type given to RegisterLib decide how the class table
	/// is set up.
	/// </summary>
	public static void Register(System.IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateAttackCityLog),
            new LuaMethod("GetClassType", GetClassType),
		};

        // Each entry binds one Lua field name, the string Lua code indexes by, to a getter and
        // setter pair, so a member added to AttackCityLog gets no accessor here unless an entry is
        // added as well.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("guid", get_guid, set_guid),
            new LuaField("tBattleUT", get_tBattleUT, set_tBattleUT),
            new LuaField("tBuildingType", get_tBuildingType, set_tBuildingType),
            new LuaField("tPlunderUserId", get_tPlunderUserId, set_tPlunderUserId),
            new LuaField("tBePlunderNum", get_tBePlunderNum, set_tBePlunderNum),
            new LuaField("tPlunderUserNickName", get_tPlunderUserNickName, set_tPlunderUserNickName),
            new LuaField("tPlunderUserRoleHead", get_tPlunderUserRoleHead, set_tPlunderUserRoleHead),
            new LuaField("tPlunderUserHeroStar", get_tPlunderUserHeroStar, set_tPlunderUserHeroStar),
            new LuaField("tHasAtkBack", get_tHasAtkBack, set_tHasAtkBack),
            new LuaField("tLv", get_tLv, set_tLv),
            new LuaField("tDelete", get_tDelete, set_tDelete),
        };

	    LuaScriptMgr.RegisterLib(L, "AttackCityLog", typeof(AttackCityLog), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute allows this static method to be handed to native Lua as a callback under
	/// ahead-of-time compilation, which is why every callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAttackCityLog(IntPtr L)
	{
		// lua_gettop gives the argument count. Only zero is accepted, so AttackCityLog.New()
		// builds an instance. AttackCityLog.New(5) has a count of 1 and raises the error below, as
		// does AttackCityLog:New(), because colon syntax passes the class table as an argument.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			AttackCityLog obj = new AttackCityLog();
			// The instance is left on the Lua stack, and returning 1 tells Lua how many results
			// were pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the int it yields
			// only satisfies the C# signature.
			return LuaDLL.luaL_error(L, "invalid arguments to method: AttackCityLog.New");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guid(IntPtr L)
	{
		// For obj.guid Lua passes the object first and the key second, so the receiver sits in
		// slot 1. The direct cast throws InvalidCastException if slot 1 holds a CLR object of
		// another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		// A null receiver is split by its Lua type: a plain table is reported as not having the
		// member, and anything else as indexing a nil value. Either way luaL_error ends the call,
		// and no value is pushed.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name guid");
			else
				return LuaDLL.luaL_error(L, "attempt to index guid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.guid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBattleUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBattleUT");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBattleUT on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBattleUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBuildingType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBuildingType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBuildingType on a nil value");
		}

		// The enum type is named explicitly in Push, matching set_tBuildingType, which reads the
		// value back as a BuildingTypeEnum object rather than as a number.
		LuaScriptMgr.Push<BuildingTypeEnum>(L, obj.tBuildingType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPlunderUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tPlunderUserId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tPlunderUserId on a nil value");
		}

		// Same check-then-push sequence as get_guid, and so are the getters that follow. Only the
		// member read and the error text change, so a renamed field needs all three updated
		// together.
		LuaScriptMgr.Push(L, obj.tPlunderUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tBePlunderNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBePlunderNum");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBePlunderNum on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tBePlunderNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPlunderUserNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tPlunderUserNickName");
			else
				return LuaDLL.luaL_error(L, "attempt to index tPlunderUserNickName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPlunderUserNickName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPlunderUserRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tPlunderUserRoleHead");
			else
				return LuaDLL.luaL_error(L, "attempt to index tPlunderUserRoleHead on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPlunderUserRoleHead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPlunderUserHeroStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tPlunderUserHeroStar");
			else
				return LuaDLL.luaL_error(L, "attempt to index tPlunderUserHeroStar on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tPlunderUserHeroStar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHasAtkBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tHasAtkBack");
			else
				return LuaDLL.luaL_error(L, "attempt to index tHasAtkBack on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tHasAtkBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDelete(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tDelete");
			else
				return LuaDLL.luaL_error(L, "attempt to index tDelete on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tDelete);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guid(IntPtr L)
	{
		// Setters validate the receiver exactly as getters do, so assigning a field on nil or on a
		// plain table fails before slot 3 is read and nothing is written.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name guid");
			else
				return LuaDLL.luaL_error(L, "attempt to index guid on a nil value");
		}

		// Lua's assignment hands over object, key and value in that order, so for log.guid = 42
		// the stack is (log, "guid", 42) and 42 is in slot 3. The number is read as a double, so
		// only integers up to 2^53 in magnitude convert to Int64 exactly.
		obj.guid = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBattleUT(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBattleUT");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBattleUT on a nil value");
		}

		// The int cast truncates toward zero: assigning 3.9 stores 3 and -3.9 stores -3.
		obj.tBattleUT = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBuildingType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBuildingType");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBuildingType on a nil value");
		}

		// The value is fetched with GetNetObject for BuildingTypeEnum and then cast, rather than
		// going through GetNumber as the numeric setters do.
		obj.tBuildingType = (BuildingTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BuildingTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPlunderUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tPlunderUserId");
			else
				return LuaDLL.luaL_error(L, "attempt to index tPlunderUserId on a nil value");
		}

		// Uses the same truncating int cast as tBattleUT, as do tBePlunderNum,
		// tPlunderUserHeroStar and tLv below.
		obj.tPlunderUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tBePlunderNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tBePlunderNum");
			else
				return LuaDLL.luaL_error(L, "attempt to index tBePlunderNum on a nil value");
		}

		obj.tBePlunderNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPlunderUserNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tPlunderUserNickName");
			else
				return LuaDLL.luaL_error(L, "attempt to index tPlunderUserNickName on a nil value");
		}

		// The new nickname is taken from slot 3 as a string; tPlunderUserRoleHead below is
		// assigned the same way.
		obj.tPlunderUserNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPlunderUserRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tPlunderUserRoleHead");
			else
				return LuaDLL.luaL_error(L, "attempt to index tPlunderUserRoleHead on a nil value");
		}

		obj.tPlunderUserRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPlunderUserHeroStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tPlunderUserHeroStar");
			else
				return LuaDLL.luaL_error(L, "attempt to index tPlunderUserHeroStar on a nil value");
		}

		obj.tPlunderUserHeroStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHasAtkBack(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tHasAtkBack");
			else
				return LuaDLL.luaL_error(L, "attempt to index tHasAtkBack on a nil value");
		}

		// The flag is taken from slot 3 with GetBoolean, and tDelete at the end of the class is
		// set the same way.
		obj.tHasAtkBack = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tLv");
			else
				return LuaDLL.luaL_error(L, "attempt to index tLv on a nil value");
		}

		obj.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDelete(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AttackCityLog obj = (AttackCityLog)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				return LuaDLL.luaL_error(L, "unknown member name tDelete");
			else
				return LuaDLL.luaL_error(L, "attempt to index tDelete on a nil value");
		}

		// Setters return 0 because an assignment gives no results back to Lua.
		obj.tDelete = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
