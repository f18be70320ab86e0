/*
 * Exposes LeaguePositionPro to Lua by building a table of callable methods and a table of field
 * accessors, then handing both to LuaScriptMgr.RegisterLib under the Lua name LeaguePositionPro.
 * Every field accessor has the same shape. It takes the object at Lua stack slot 1 and raises a
 * Lua error naming the field if the lookup gives null. A getter then pushes the field's value as
 * one result, and a setter reads the new value from slot 3, stores it and returns no results. New
 * builds instances from zero or one string argument, while GetKey and SetData forward to the
 * object's own methods. All callbacks are private, so Lua reaches them only through the tables
 * Register installs, and Register must run on a state before scripts can use any of them.
 */
using System;

using LuaInterface;

public class LeaguePositionProWrap
{
	/// <summary>
	/// Computed once when the class is first initialized and returned unchanged by GetClassType on
	/// every call.
	/// </summary>
	private static Type classType = typeof(LeaguePositionPro);

	/// <summary>
	/// Installs every binding into the Lua state L. The strings in both tables are the exact names
	/// Lua scripts use, so renaming an entry renames it for all scripts while the C# methods stay
	/// the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable members. The Lua name New maps to _CreateLeaguePositionPro, while GetKey,
		// SetData and GetClassType keep their C# names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateLeaguePositionPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter and a setter under one Lua name. Exposing another
		// LeaguePositionPro member means writing both accessors below and adding an entry here; an
		// accessor that has no entry is never reachable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tPositionType", get_tPositionType, set_tPositionType),
			new LuaField("tPositionNum", get_tPositionNum, set_tPositionNum),
			new LuaField("tStrName", get_tStrName, set_tStrName),
			new LuaField("tPositionLv", get_tPositionLv, set_tPositionLv),
			new LuaField("tIfJoin", get_tIfJoin, set_tIfJoin),
			new LuaField("tIfJoinType", get_tIfJoinType, set_tIfJoinType),
			new LuaField("tIfChangePosition", get_tIfChangePosition, set_tIfChangePosition),
			new LuaField("tIfChangeNotice", get_tIfChangeNotice, set_tIfChangeNotice),
			new LuaField("tIfKickUser", get_tIfKickUser, set_tIfKickUser),
			new LuaField("tIfChangeIcon", get_tIfChangeIcon, set_tIfChangeIcon),
			new LuaField("tIfChangeName", get_tIfChangeName, set_tIfChangeName),
			new LuaField("tIfSendMail", get_tIfSendMail, set_tIfSendMail),
			new LuaField("tIfBoss", get_tIfBoss, set_tIfBoss),
			new LuaField("tIfScene", get_tIfScene, set_tIfScene),
			new LuaField("tIfWar", get_tIfWar, set_tIfWar),
		};

		// Both tables go to the script manager in one call, under the same global name that
		// appears in the error message raised by New.
		LuaScriptMgr.RegisterLib(L, "LeaguePositionPro", typeof(LeaguePositionPro), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a callback from native code. Ahead-of-time compiled
	/// platforms need this before a managed method can be invoked by the Lua runtime, and every
	/// callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLeaguePositionPro(IntPtr L)
	{
		// The number of arguments Lua passed selects the constructor. LeaguePositionPro.New()
		// gives 0 and New(s) gives 1. A colon call such as LeaguePositionPro:New(s) also passes
		// the class table first, which makes the count 2.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LeaguePositionPro obj = new LeaguePositionPro();
			// The new object is left on the Lua stack, and returning 1 tells Lua that the call
			// produced one result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read as a string and passed to the constructor that takes one
			// string.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			LeaguePositionPro obj = new LeaguePositionPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any count other than 0 or 1 ends here, including the colon-call case described above.
		LuaDLL.luaL_error(L, "invalid arguments to method: LeaguePositionPro.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as one result. Any arguments Lua passed are not read.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPositionType(IntPtr L)
	{
		// Slot 1 holds the receiver of the field access. A null result from this lookup leads to
		// the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// If the lookup gives a non-null object of another type, this cast throws
		// InvalidCastException before any of the Lua error messages can be raised.
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on what was in slot 1. A plain Lua table gets the unknown-member
			// text. Nil, or any other value that is not a table, gets the nil-index text.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPositionType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPositionType on a nil value");
			}
		}

		// The Push overload is chosen at compile time from the field's declared type. Changing a
		// field's type in LeaguePositionPro therefore changes which Push this line calls, and the
		// same holds for every getter below.
		LuaScriptMgr.Push(L, obj.tPositionType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPositionNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPositionNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPositionNum on a nil value");
			}
		}

		// Same receiver check and messages as get_tPositionType, with only the field name changed.
		LuaScriptMgr.Push(L, obj.tPositionNum);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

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

		// Pushes the field that the setters treat as a string; every other field is written
		// through the integer path.
		LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPositionLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPositionLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPositionLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPositionLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfJoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfJoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfJoin on a nil value");
			}
		}

		// The tIf values are pushed as stored. Whatever integer a setter wrote, such as 0 or 1,
		// comes back to Lua as that number.
		LuaScriptMgr.Push(L, obj.tIfJoin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfJoinType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfJoinType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfJoinType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfJoinType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfChangePosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChangePosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChangePosition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfChangePosition);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfChangeNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChangeNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChangeNotice on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfChangeNotice);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfKickUser(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfKickUser");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfKickUser on a nil value");
			}
		}

		// Like every getter here, this returns exactly one value and does not change the object.
		LuaScriptMgr.Push(L, obj.tIfKickUser);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfChangeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChangeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChangeIcon on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfChangeIcon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfChangeName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChangeName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChangeName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfChangeName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfSendMail(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfSendMail");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfSendMail on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfSendMail);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfBoss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfBoss on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfBoss);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfScene(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfScene");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfScene on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfScene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIfWar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfWar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfWar on a nil value");
			}
		}

		// Last getter. Its registration entry pairs it with set_tIfWar under the single Lua name
		// tIfWar.
		LuaScriptMgr.Push(L, obj.tIfWar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPositionType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPositionType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPositionType on a nil value");
			}
		}

		// The new value is taken from slot 3 because a field assignment passes the object at slot
		// 1 and the field name at slot 2, which is not read here. Lua numbers arrive as double,
		// and the cast truncates toward zero, so 3.7 stores 3 and -3.7 stores -3. A value outside
		// the int range gives a result that C# leaves unspecified when arithmetic is unchecked.
		obj.tPositionType = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because an assignment hands nothing back to Lua.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPositionNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPositionNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPositionNum on a nil value");
			}
		}

		// Same integer path as tPositionType, so assigning 12.9 from Lua stores 12.
		obj.tPositionNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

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

		// The only setter that reads its value as a string rather than as a number.
		obj.tStrName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPositionLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPositionLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPositionLv on a nil value");
			}
		}

		// The level is stored through the same truncating cast. A Lua value of 5 stores 5, and
		// 5.99 also stores 5.
		obj.tPositionLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfJoin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfJoin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfJoin on a nil value");
			}
		}

		// Every tIf field is set through this integer path. A script that assigns 1 or 0 stores
		// exactly that value, while 0.5 stores 0.
		obj.tIfJoin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfJoinType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfJoinType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfJoinType on a nil value");
			}
		}

		obj.tIfJoinType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfChangePosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChangePosition");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChangePosition on a nil value");
			}
		}

		// Same pattern as set_tIfJoin. Slot 1 is the object and slot 3 is the number.
		obj.tIfChangePosition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfChangeNotice(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChangeNotice");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChangeNotice on a nil value");
			}
		}

		obj.tIfChangeNotice = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfKickUser(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfKickUser");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfKickUser on a nil value");
			}
		}

		// The error text repeats the field name, so a failure from Lua points at tIfKickUser.
		obj.tIfKickUser = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfChangeIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChangeIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChangeIcon on a nil value");
			}
		}

		obj.tIfChangeIcon = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfChangeName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfChangeName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfChangeName on a nil value");
			}
		}

		obj.tIfChangeName = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfSendMail(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfSendMail");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfSendMail on a nil value");
			}
		}

		obj.tIfSendMail = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfBoss(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfBoss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfBoss on a nil value");
			}
		}

		// The value is truncated toward zero before it is stored, as in the other integer setters.
		obj.tIfBoss = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfScene(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfScene");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfScene on a nil value");
			}
		}

		obj.tIfScene = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tIfWar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeaguePositionPro obj = (LeaguePositionPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfWar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfWar on a nil value");
			}
		}

		// Last setter. It pairs with get_tIfWar through the tIfWar entry in Register.
		obj.tIfWar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// The argument count is checked against 1, meaning only the object itself. GetKey is meant
		// to be called as obj:GetKey(); a dot call without the object gives a count of 0.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Takes the receiver from slot 1, with the expected type name passed alongside.
		LeaguePositionPro obj = (LeaguePositionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeaguePositionPro");
		object o = obj.GetKey();
		// GetKey's result is typed as object, so it goes through PushVarObject rather than one of
		// the typed Push overloads used by the getters.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are expected, the object and one string, as in obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		LeaguePositionPro obj = (LeaguePositionPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "LeaguePositionPro");
		// The string from slot 2 is passed straight to the object's SetData, and no value is
		// returned to Lua.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
