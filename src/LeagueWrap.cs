/*
 * Exposes the League class to Lua scripts through the LuaInterface bridge. Register hands
 * LuaScriptMgr a constructor, a type query and one getter/setter pair per League member, all under
 * the Lua name "League". Each accessor is a static callback that takes the Lua state and fetches
 * the League in stack slot 1. If there is none, it raises a Lua error naming the member; otherwise
 * it either pushes the member (one result) or assigns it from stack slot 3 (no results). Int
 * members are read as Lua numbers and truncated, strings are read directly, and enum and
 * reference-typed members go through typed object conversion. The callbacks are private, so Lua
 * reaches them only through the arrays Register passes on.
 */
using System;
using LuaInterface;

/// <summary>
/// All members are static and the class carries no per-instance data, so creating a LeagueWrap
/// changes nothing that Lua can see.
/// </summary>
public class LeagueWrap
{
	/// <summary>
	/// Empty constructor. Lua scripts build League objects through the New entry registered below,
	/// not through this type.
	/// </summary>
	public LeagueWrap()
	{
	}

	/// <summary>
	/// Cached once, when the class is first used, so GetClassType can push the same Type object on
	/// every call.
	/// </summary>
	private static Type classType = typeof(League);

	/// <summary>
	/// Publishes League to the Lua state L in a single RegisterLib call: the reg array supplies the
	/// callable functions and the fields array supplies a getter and setter for each member. A
	/// League member left out of the fields array is never passed to RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Two functions go on the League table: New builds an instance and GetClassType returns
		// the System.Type. The strings are the names scripts call, so League.New() in Lua runs
		// _CreateLeague.
		LuaMethod[] reg = new LuaMethod[]{new LuaMethod("New", _CreateLeague), new LuaMethod("GetClassType", GetClassType)};

		// Each LuaField pairs a script-visible name with its get_ and set_ callback. The string,
		// the two callbacks and the League member must agree, because each callback hard-codes
		// both the member it touches and the name used in its error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tLeagueId", get_tLeagueId, set_tLeagueId),
			new LuaField("tStrLeagueName", get_tStrLeagueName, set_tStrLeagueName),
			new LuaField("tLeagueLv", get_tLeagueLv, set_tLeagueLv),
			new LuaField("tLeagueExp", get_tLeagueExp, set_tLeagueExp),
			new LuaField("tCreateTime", get_tCreateTime, set_tCreateTime),
			new LuaField("tStrLeagueNotice", get_tStrLeagueNotice, set_tStrLeagueNotice),
			new LuaField("tStrLeagueIcon", get_tStrLeagueIcon, set_tStrLeagueIcon),
			new LuaField("tLeagueJoinType", get_tLeagueJoinType, set_tLeagueJoinType),
			new LuaField("tLeagueJoinLv", get_tLeagueJoinLv, set_tLeagueJoinLv),
			new LuaField("tLeagueBattleRanking", get_tLeagueBattleRanking, set_tLeagueBattleRanking),
			new LuaField("tImpeachTime", get_tImpeachTime, set_tImpeachTime),
			new LuaField("tStrImpeach", get_tStrImpeach, set_tStrImpeach),
			new LuaField("bInRequest", get_bInRequest, set_bInRequest),
			new LuaField("tLeagueBossLv", get_tLeagueBossLv, set_tLeagueBossLv),
			new LuaField("mLeagueRanking", get_mLeagueRanking, set_mLeagueRanking),
			new LuaField("tMatchLeagueId", get_tMatchLeagueId, set_tMatchLeagueId),
			new LuaField("tLeagueWarTotalPoint", get_tLeagueWarTotalPoint, set_tLeagueWarTotalPoint),
			new LuaField("tLeagueWarPoint", get_tLeagueWarPoint, set_tLeagueWarPoint),
			new LuaField("tLeagueWarMatchDay", get_tLeagueWarMatchDay, set_tLeagueWarMatchDay),
			new LuaField("tLeagueNotMatchReason", get_tLeagueNotMatchReason, set_tLeagueNotMatchReason),
			new LuaField("tMatchLeagueName", get_tMatchLeagueName, set_tMatchLeagueName),
			new LuaField("tMatchLeagueIcon", get_tMatchLeagueIcon, set_tMatchLeagueIcon),
			new LuaField("mbMatchLeague", get_mbMatchLeague, set_mbMatchLeague),
			new LuaField("mUserLeagueChairMan", get_mUserLeagueChairMan, set_mUserLeagueChairMan),
			new LuaField("mRequestUserMap", get_mRequestUserMap, set_mRequestUserMap),
			new LuaField("mUserLeagueMap", get_mUserLeagueMap, set_mUserLeagueMap),
			new LuaField("mImpeachUserList", get_mImpeachUserList, set_mImpeachUserList),
			new LuaField("mLeagueLog", get_mLeagueLog, set_mLeagueLog),
			new LuaField("tMemberNum", get_tMemberNum, set_tMemberNum)

		};

		// Registers under the name League, with League as the wrapped type and System.Object
		// passed as the base type; the two arrays built above are the only route from Lua to the
		// private callbacks in this class.
		LuaScriptMgr.RegisterLib(L, "League", typeof(League), reg, fields, typeof(System.Object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as a native LuaCSFunction callback, so it can be
	/// handed to the Lua runtime on ahead-of-time compiled Mono platforms. Each callback takes only
	/// the Lua state and returns how many values it left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLeague(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to this call.
		int count = LuaDLL.lua_gettop(L);

		// Only an empty argument list is accepted. League.New() has count 0 and yields an object.
		// League:New() passes the League table itself as argument 1, so count is 1 and the error
		// branch runs, as it does for League.New(5).
		if (count == 0)
		{
			League obj = new League();
			// PushObject places the new League on the Lua stack so that the script receives it as
			// the call's value.
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that exactly one value, the new object, is the result.
			return 1;
		}
		else
		{
			// Raises a Lua error with this message at the script's call site; the constructor
			// takes no arguments in any form.
			LuaDLL.luaL_error(L, "invalid arguments to method: League.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Any arguments are ignored; the cached Type is pushed and counted as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for tLeagueId. Every get_ callback in this class takes the same steps: read argument
	/// 1, convert it to League, raise a member-specific Lua error when no object is there, then
	/// push the member and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueId(IntPtr L)
	{
		// Stack slot 1 holds the receiver, the value the script indexed. GetLuaObject returns the
		// C# object for that slot, and a null result is handled below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast. A slot holding a C# object of some other type throws InvalidCastException
		// here, before the null check is reached.
		League obj = (League)o;

		// Null means there is no League behind the receiver, for example when the script indexes
		// nil or a plain Lua table.
		if (obj == null)
		{
			// lua_type inspects slot 1 only to choose the wording of the error.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table gets "unknown member name"; anything else, nil included, gets "attempt to
			// index ... on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
			}
		}

		// Pushed through the non-generic Push overload that matches the member's C# type.
		LuaScriptMgr.Push(L, obj.tLeagueId);
		// One value goes back to the script.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrLeagueName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueName on a nil value");
			}
		}

		// String members use the same Push call as numeric ones; the compiler picks the overload
		// from the member's type.
		LuaScriptMgr.Push(L, obj.tStrLeagueName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueExp on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCreateTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCreateTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCreateTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCreateTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrLeagueNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueNotice on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrLeagueNotice);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrLeagueIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrLeagueIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueJoinType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueJoinType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueJoinType on a nil value");
			}
		}

		// Enum members use the generic Push<T> with the enum type named explicitly. The matching
		// setter reads this member back through GetNetObject rather than GetNumber.
		LuaScriptMgr.Push<LeagueJoinTypeEnum>(L, obj.tLeagueJoinType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueJoinLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueJoinLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueJoinLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueJoinLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueBattleRanking(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueBattleRanking");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueBattleRanking on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueBattleRanking);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tImpeachTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tImpeachTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tImpeachTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tImpeachTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrImpeach(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrImpeach");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrImpeach on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrImpeach);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bInRequest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bInRequest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bInRequest on a nil value");
			}
		}

		// bInRequest is pushed as a LeagueRequstEnum value through Push<T>, not as a bool.
		LuaScriptMgr.Push<LeagueRequstEnum>(L, obj.bInRequest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueBossLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueBossLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueBossLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueBossLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeagueRanking(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueRanking");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueRanking on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mLeagueRanking);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMatchLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMatchLeagueId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMatchLeagueId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMatchLeagueId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueWarTotalPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarTotalPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarTotalPoint on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueWarTotalPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueWarPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarPoint on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueWarPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueWarMatchDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarMatchDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarMatchDay on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueWarMatchDay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLeagueNotMatchReason(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueNotMatchReason");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueNotMatchReason on a nil value");
			}
		}

		// The same generic enum push, here with LeagueCantMatchEnum.
		LuaScriptMgr.Push<LeagueCantMatchEnum>(L, obj.tLeagueNotMatchReason);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMatchLeagueName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMatchLeagueName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMatchLeagueName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMatchLeagueName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMatchLeagueIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMatchLeagueIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMatchLeagueIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMatchLeagueIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mbMatchLeague(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mbMatchLeague");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mbMatchLeague on a nil value");
			}
		}

		// mbMatchLeague goes out through Push<BoolEnum>, and its setter likewise expects a
		// BoolEnum object in slot 3.
		LuaScriptMgr.Push<BoolEnum>(L, obj.mbMatchLeague);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserLeagueChairMan(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueChairMan");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueChairMan on a nil value");
			}
		}

		// Reference-typed members are pushed with PushObject instead of Push. The UserLeague
		// instance is handed to Lua as an object, and a null member reaches PushObject unchanged.
		LuaScriptMgr.PushObject(L, obj.mUserLeagueChairMan);	
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRequestUserMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRequestUserMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRequestUserMap on a nil value");
			}
		}

		// The request map goes out through PushObject as one Dictionary<int, LeagueRequestUser>
		// object; this code does not turn it into a Lua table.
		LuaScriptMgr.PushObject(L, obj.mRequestUserMap);	
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUserLeagueMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mUserLeagueMap);	
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mImpeachUserList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mImpeachUserList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mImpeachUserList on a nil value");
			}
		}

		// The list of ints is pushed as a single object in the same way.
		LuaScriptMgr.PushObject(L, obj.mImpeachUserList);	
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLeagueLog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueLog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueLog on a nil value");
			}
		}

		// The log is a two-level dictionary that maps strings to dictionaries of int to LeagueLog,
		// and it is pushed as one object.
		LuaScriptMgr.PushObject(L, obj.mLeagueLog);	
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMemberNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMemberNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMemberNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMemberNum);
		return 1;
	}

	/// <summary>
	/// Setter for tLeagueId. The set_ callbacks check slot 1 exactly as the getters do, including
	/// the "attempt to index" wording. They then read the new value from slot 3, assign it, and
	/// return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueId on a nil value");
			}
		}

		// Slot 2 is left unread and slot 3 holds the value. The double from GetNumber is cast to
		// int, which truncates toward zero: 7.9 becomes 7 and -7.9 becomes -7. In unchecked C#, a
		// number beyond the int range has no defined conversion.
		obj.tLeagueId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Zero results, because an assignment gives nothing back to the script.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrLeagueName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueName on a nil value");
			}
		}

		// The string comes from GetString on slot 3, with no length or content check here.
		obj.tStrLeagueName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueLv on a nil value");
			}
		}

		// The same truncating conversion as tLeagueId: a level of 3.5 is stored as 3.
		obj.tLeagueLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueExp(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueExp");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueExp on a nil value");
			}
		}

		// Experience takes the int path too, so any fraction written from Lua is dropped: 120.99
		// is stored as 120.
		obj.tLeagueExp = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCreateTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCreateTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCreateTime on a nil value");
			}
		}

		// tCreateTime goes through the int cast, so a value written here has to fit the int range;
		// 2147483647 is the largest that converts exactly.
		obj.tCreateTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrLeagueNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueNotice on a nil value");
			}
		}

		obj.tStrLeagueNotice = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrLeagueIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLeagueIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLeagueIcon on a nil value");
			}
		}

		obj.tStrLeagueIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueJoinType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueJoinType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueJoinType on a nil value");
			}
		}

		// GetNetObject is asked for a LeagueJoinTypeEnum, and its object result is unboxed.
		// Unboxing needs a boxed value of that enum or its underlying type; null or any other type
		// makes the cast throw.
		obj.tLeagueJoinType = (LeagueJoinTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueJoinTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueJoinLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueJoinLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueJoinLv on a nil value");
			}
		}

		obj.tLeagueJoinLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueBattleRanking(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueBattleRanking");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueBattleRanking on a nil value");
			}
		}

		obj.tLeagueBattleRanking = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tImpeachTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tImpeachTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tImpeachTime on a nil value");
			}
		}

		// tImpeachTime uses the same int conversion as tCreateTime, with the same range limit.
		obj.tImpeachTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrImpeach(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrImpeach");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrImpeach on a nil value");
			}
		}

		obj.tStrImpeach = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bInRequest(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name bInRequest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index bInRequest on a nil value");
			}
		}

		// Assigns a LeagueRequstEnum, so slot 3 must hold a value of that enum for the unboxing
		// cast to succeed.
		obj.bInRequest = (LeagueRequstEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueRequstEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueBossLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueBossLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueBossLv on a nil value");
			}
		}

		obj.tLeagueBossLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeagueRanking(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueRanking");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueRanking on a nil value");
			}
		}

		// This member shares the m prefix with the collection members, but it is read as a number
		// and truncated to int.
		obj.mLeagueRanking = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMatchLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMatchLeagueId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMatchLeagueId on a nil value");
			}
		}

		obj.tMatchLeagueId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueWarTotalPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarTotalPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarTotalPoint on a nil value");
			}
		}

		obj.tLeagueWarTotalPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueWarPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarPoint on a nil value");
			}
		}

		obj.tLeagueWarPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueWarMatchDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueWarMatchDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueWarMatchDay on a nil value");
			}
		}

		obj.tLeagueWarMatchDay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLeagueNotMatchReason(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueNotMatchReason");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueNotMatchReason on a nil value");
			}
		}

		// The same enum unboxing as tLeagueJoinType, with LeagueCantMatchEnum as the expected
		// type.
		obj.tLeagueNotMatchReason = (LeagueCantMatchEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LeagueCantMatchEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMatchLeagueName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMatchLeagueName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMatchLeagueName on a nil value");
			}
		}

		obj.tMatchLeagueName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMatchLeagueIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMatchLeagueIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMatchLeagueIcon on a nil value");
			}
		}

		obj.tMatchLeagueIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mbMatchLeague(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mbMatchLeague");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mbMatchLeague on a nil value");
			}
		}
						
		// BoolEnum is unboxed like the other enums, so the value in slot 3 must convert to that
		// type.
		obj.mbMatchLeague = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserLeagueChairMan(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueChairMan");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueChairMan on a nil value");
			}
		}

		// A reference cast: a null result is stored as null and clears the member, while an object
		// of any other type makes the cast throw.
		obj.mUserLeagueChairMan = (UserLeague)LuaScriptMgr.GetNetObject(L, 3, typeof(UserLeague));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRequestUserMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRequestUserMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRequestUserMap on a nil value");
			}
		}

		// The whole dictionary is replaced by the one the script supplies. Existing entries are
		// not merged, and afterward the League refers to the supplied object.
		obj.mRequestUserMap = (System.Collections.Generic.Dictionary<int,LeagueRequestUser>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,LeagueRequestUser>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUserLeagueMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLeagueMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLeagueMap on a nil value");
			}
		}

		// Replaces the member map all at once. The object from slot 3 has to be a Dictionary<int,
		// UserLeague> for the cast to succeed.
		obj.mUserLeagueMap = (System.Collections.Generic.Dictionary<int,UserLeague>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,UserLeague>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mImpeachUserList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mImpeachUserList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mImpeachUserList on a nil value");
			}
		}

		// Replaces the list wholesale with the List<int> taken from slot 3.
		obj.mImpeachUserList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLeagueLog(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLeagueLog");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLeagueLog on a nil value");
			}
		}

		// The nested generic type is spelled out twice, once for GetNetObject and once for the
		// cast. Both must be kept identical when the member's type changes.
		obj.mLeagueLog = (System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<int,LeagueLog>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<int,LeagueLog>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMemberNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		League obj = (League)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMemberNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMemberNum on a nil value");
			}
		}

		// The last of the int setters. Whatever number the script writes is truncated and stored
		// directly; this setter does not look at the collections above.
		obj.tMemberNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
