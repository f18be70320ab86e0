/*
 * Exposes UserLeague to Lua scripts through the LuaInterface bridge. Register builds a table of
 * two static functions and twenty named fields, pairs each field with a getter and a setter
 * callback, and hands them to LuaScriptMgr.RegisterLib under the Lua name UserLeague. Each
 * callback receives only the raw Lua state, reads its arguments from the Lua stack, and returns
 * how many results it pushed. Getters and setters follow one pattern: fetch the UserLeague at
 * stack slot 1, raise a Lua error naming the field if none is there, then either push the field or
 * overwrite it from slot 3. Register must run on a state before scripts can call New or touch any
 * field.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state; each callback is static, so it can be passed to native Lua as a plain
/// function with no object attached.
/// </summary>
public class UserLeagueWrap
{
	/// <summary>
	/// Nothing in this class reads instance state, so the constructor has no work to do.
	/// </summary>
	public UserLeagueWrap()
	{
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on each call.
	/// </summary>
	private static Type classType = typeof(UserLeague);

	public static void Register(IntPtr L)
	{
		// Static functions reachable on the UserLeague table: New builds an instance and
		// GetClassType returns classType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUserLeague),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each entry maps a Lua field name to its getter and setter. The names match the C#
		// members exactly, including the spelling tLastLoginTiem, so a script must use the same
		// spelling. A new UserLeague member becomes visible to Lua only when a get_ and a set_
		// callback exist and an entry is added here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tLeagueId", get_tLeagueId, set_tLeagueId),
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("tPosition", get_tPosition, set_tPosition),
			new LuaField("tStrRoleHead", get_tStrRoleHead, set_tStrRoleHead),
			new LuaField("tStrName", get_tStrName, set_tStrName),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tBattleEffect", get_tBattleEffect, set_tBattleEffect),
			new LuaField("tLastLoginTiem", get_tLastLoginTiem, set_tLastLoginTiem),
			new LuaField("tDonate", get_tDonate, set_tDonate),
			new LuaField("mbIfOnline", get_mbIfOnline, set_mbIfOnline),
			new LuaField("tJoinTime", get_tJoinTime, set_tJoinTime),
			new LuaField("tWarMatchDay", get_tWarMatchDay, set_tWarMatchDay),
			new LuaField("mbCanWar", get_mbCanWar, set_mbCanWar),
			new LuaField("mbFighting", get_mbFighting, set_mbFighting),
			new LuaField("tHeroStar", get_tHeroStar, set_tHeroStar),
			new LuaField("tNowDonate", get_tNowDonate, set_tNowDonate),
			new LuaField("tChallengeCount", get_tChallengeCount, set_tChallengeCount),
			new LuaField("tOtherChallengeCount", get_tOtherChallengeCount, set_tOtherChallengeCount),
			new LuaField("tWarUserPoint", get_tWarUserPoint, set_tWarUserPoint),
			new LuaField("tWarWinCount", get_tWarWinCount, set_tWarWinCount),
		};

		// Hands the Lua name, the CLR type, both tables and typeof(object) as the parent type to
		// the bridge in one call; scripts can use none of the callbacks below before this runs.
		LuaScriptMgr.RegisterLib(L, "UserLeague", typeof(UserLeague), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native code calls back into, which
	/// ahead-of-time compiled builds need in order to produce a callable entry point; each callback
	/// in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUserLeague(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the form with no arguments is supported: UserLeague.New() returns one new object,
		// while UserLeague.New(5) falls through to the error below. UserLeague:New() also fails,
		// because the colon passes the table itself as a first argument, making the count 1.
		if (count == 0)
		{
			UserLeague obj = new UserLeague();
			// The new object is pushed onto the stack, and the return value 1 tells Lua that one
			// result is waiting there.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error with this message in the calling script; nothing is
		// pushed, which matches the return of 0.
		LuaDLL.luaL_error(L, "invalid arguments to method: UserLeague.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Backs reads of tLeagueId. Slot 1 holds the object being read from; GetLuaObject turns it
	/// into the CLR object it wraps, and a null result means no UserLeague was found there.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		// The two messages separate the failing cases: a Lua table in slot 1, such as a plain
		// table, gives "unknown member name", while nil or any other value that is not a table
		// gives "attempt to index ... on a nil value".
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

		// The current tLeagueId is pushed, and returning 1 gives the script exactly one result.
		LuaScriptMgr.Push(L, obj.tLeagueId);
		return 1;
	}

	/// <summary>
	/// Reads tUserId with the same slot-1 lookup and error split as get_tLeagueId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tUserId);
		return 1;
	}

	/// <summary>
	/// Reads tPosition, which holds a LeaguePositionTypeEnum (the type its setter converts to), and
	/// pushes it as that enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPosition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPosition);
		return 1;
	}

	/// <summary>
	/// Returns the tStrRoleHead string after the same checks as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrRoleHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrRoleHead on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrRoleHead);
		return 1;
	}

	/// <summary>
	/// Returns tStrName; the checks match the tStrRoleHead getter, and only the field and message
	/// text differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

	/// <summary>
	/// Reads tLv, an int that its setter fills through a truncating conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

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
	private static int get_tBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tBattleEffect);
		return 1;
	}

	/// <summary>
	/// The getter name repeats the member's spelling tLastLoginTiem, so it lines up with the field
	/// table entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLastLoginTiem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLastLoginTiem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLastLoginTiem on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLastLoginTiem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tDonate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDonate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDonate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDonate);
		return 1;
	}

	/// <summary>
	/// mbIfOnline is a plain bool, and its value is pushed directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mbIfOnline(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mbIfOnline");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mbIfOnline on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mbIfOnline);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tJoinTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tJoinTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tJoinTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tJoinTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tWarMatchDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWarMatchDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWarMatchDay on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tWarMatchDay);
		return 1;
	}

	/// <summary>
	/// mbCanWar is pushed as its BoolEnum value, the same type its setter expects back, not as the
	/// bool used by mbIfOnline.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mbCanWar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mbCanWar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mbCanWar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mbCanWar);
		return 1;
	}

	/// <summary>
	/// mbFighting follows mbCanWar: it is a BoolEnum pushed as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mbFighting(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mbFighting");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mbFighting on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mbFighting);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tHeroStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroStar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tHeroStar);
		return 1;
	}

	/// <summary>
	/// tNowDonate is read separately from tDonate; each has its own int field and callback pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tNowDonate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowDonate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowDonate on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNowDonate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tChallengeCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChallengeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChallengeCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tChallengeCount);
		return 1;
	}

	/// <summary>
	/// tOtherChallengeCount is read independently of tChallengeCount; neither getter looks at the
	/// other field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tOtherChallengeCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOtherChallengeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOtherChallengeCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tOtherChallengeCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tWarUserPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWarUserPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWarUserPoint on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tWarUserPoint);
		return 1;
	}

	/// <summary>
	/// Last getter; like each getter here, it pushes exactly one value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tWarWinCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWarWinCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWarWinCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tWarWinCount);
		return 1;
	}

	/// <summary>
	/// Backs assignments such as member.tLeagueId = 12. Slot 1 is the target object, and the new
	/// value is taken from slot 3, after the object and the field name, which is the order Lua uses
	/// for assignment hooks. Reading slot 2 instead would pick up the name string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLeagueId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		// Uses the same error split as the getters, so a bad target in an assignment produces the
		// same message as a bad read.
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

		// GetNumber yields a Lua number, and the int cast truncates toward zero, so 12.9 stores 12
		// and -3.5 stores -3. A number outside the int range has no defined result under C#'s
		// default unchecked conversion.
		obj.tLeagueId = (int)LuaScriptMgr.GetNumber(L, 3);
		// An assignment yields no value, so nothing is pushed and 0 is returned.
		return 0;
	}

	/// <summary>
	/// Stores tUserId from slot 3 with the same truncating int conversion as set_tLeagueId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserId on a nil value");
			}
		}

		obj.tUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPosition on a nil value");
			}
		}

		// tPosition is an enum, so slot 3 goes through GetNetObject with the
		// LeaguePositionTypeEnum type and is then unboxed; the object that comes back must be of
		// that enum type for the cast to succeed.
		obj.tPosition = (LeaguePositionTypeEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(LeaguePositionTypeEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrRoleHead");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrRoleHead on a nil value");
			}
		}

		// Assigns the string read from slot 3 directly, with no length or content check in this
		// method.
		obj.tStrRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
			}
		}

		// tStrName is set exactly like tStrRoleHead, straight from GetString on slot 3.
		obj.tStrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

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

		// The level is stored as an int through the same truncation, so 9.99 becomes 9.
		obj.tLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBattleEffect on a nil value");
			}
		}

		// tBattleEffect keeps only the integer part of the number in slot 3.
		obj.tBattleEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLastLoginTiem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLastLoginTiem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLastLoginTiem on a nil value");
			}
		}

		// The member is spelled tLastLoginTiem; a script that writes tLastLoginTime reaches no
		// callback in this class.
		obj.tLastLoginTiem = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tDonate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDonate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDonate on a nil value");
			}
		}

		// tDonate and tNowDonate are set separately; changing one leaves the other untouched.
		obj.tDonate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mbIfOnline(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mbIfOnline");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mbIfOnline on a nil value");
			}
		}

		// mbIfOnline is a plain bool, unlike mbCanWar and mbFighting, so slot 3 is read with
		// GetBoolean rather than converted to BoolEnum.
		obj.mbIfOnline = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tJoinTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tJoinTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tJoinTime on a nil value");
			}
		}

		// tJoinTime is stored as an int, so a fractional number from Lua loses its fraction.
		obj.tJoinTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tWarMatchDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWarMatchDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWarMatchDay on a nil value");
			}
		}

		// tWarMatchDay takes the truncated int from slot 3, with no range check here.
		obj.tWarMatchDay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mbCanWar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mbCanWar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mbCanWar on a nil value");
			}
		}

		// mbCanWar is a BoolEnum, not a bool. The value in slot 3 is converted through
		// GetNetObject to that enum type and then unboxed, the same route tPosition takes, rather
		// than the GetBoolean route used by mbIfOnline.
		obj.mbCanWar = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mbFighting(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mbFighting");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mbFighting on a nil value");
			}
		}

		// Uses the same BoolEnum conversion as set_mbCanWar.
		obj.mbFighting = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tHeroStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroStar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroStar on a nil value");
			}
		}

		// tHeroStar is stored as an int; 3.0 and 3.9 both store 3.
		obj.tHeroStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tNowDonate(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNowDonate");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNowDonate on a nil value");
			}
		}

		// Overwrites only tNowDonate; tDonate keeps its value.
		obj.tNowDonate = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tChallengeCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tChallengeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tChallengeCount on a nil value");
			}
		}

		// tChallengeCount is stored as given, with no clamping to zero or to any maximum.
		obj.tChallengeCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tOtherChallengeCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOtherChallengeCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOtherChallengeCount on a nil value");
			}
		}

		// Sets tOtherChallengeCount independently of tChallengeCount.
		obj.tOtherChallengeCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tWarUserPoint(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWarUserPoint");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWarUserPoint on a nil value");
			}
		}

		// tWarUserPoint takes the truncated int from slot 3, so -0.5 becomes 0.
		obj.tWarUserPoint = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tWarWinCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UserLeague obj = (UserLeague)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWarWinCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWarWinCount on a nil value");
			}
		}

		// Last of the int setters; like the others, it truncates slot 3 toward zero, so a value of
		// 4.5 stores 4.
		obj.tWarWinCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
