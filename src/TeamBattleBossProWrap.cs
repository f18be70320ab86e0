/*
 * Exposes the TeamBattleBossPro class to Lua scripts through LuaScriptMgr. Register hands four
 * callable entries and ten field accessors to RegisterLib under the Lua name "TeamBattleBossPro".
 * Each callback reads its arguments from the Lua stack, works on the C# object and returns how
 * many values it pushed back. Getters and setters take the target object at stack index 1, and
 * setters read the new value at index 3. Register has to run on a Lua state before scripts there
 * can call New, GetKey or SetData or touch the fields.
 */
using System;
using LuaInterface;

public class TeamBattleBossProWrap
{
	/// <summary>
	/// Cached Type that GetClassType hands back to Lua, so the typeof lookup is not repeated on
	/// each call.
	/// </summary>
	static Type classType = typeof(TeamBattleBossPro);

	public static void Register(IntPtr L)
	{
		// The strings are the names Lua code uses; "New" is bound to _CreateTeamBattleBossPro, so
		// scripts construct instances with TeamBattleBossPro.New(...).
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateTeamBattleBossPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter below; the
		// accessors read and write the same-named members of TeamBattleBossPro directly, so a
		// renamed member must be renamed in both the entry and its two callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tEnterLv", get_tEnterLv, set_tEnterLv),
			new LuaField("tCreateLv", get_tCreateLv, set_tCreateLv),
			new LuaField("tShowRewardId", get_tShowRewardId, set_tShowRewardId),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tLife", get_tLife, set_tLife),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tImg", get_tImg, set_tImg),
			new LuaField("tExtraRewardId", get_tExtraRewardId, set_tExtraRewardId),
			new LuaField("tBkgMusic", get_tBkgMusic, set_tBkgMusic),
		};

		// The methods and fields are registered as one library, with object passed as its base
		// type.
		LuaScriptMgr.RegisterLib(L, "TeamBattleBossPro", typeof(TeamBattleBossPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTeamBattleBossPro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TeamBattleBossPro obj = new TeamBattleBossPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument the value at stack index 1 is read as a string, whatever Lua type
			// the caller passed.
			string args0 = LuaScriptMgr.GetString(L, 1);
			TeamBattleBossPro obj = new TeamBattleBossPro(args0);
			// The new object is pushed onto the Lua stack, and the return of 1 tells Lua that one
			// result is there.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Raises a Lua error for any argument count other than zero or one; the return 0 below
			// gives the compiler a value on this path.
			LuaDLL.luaL_error(L, "invalid arguments to method: TeamBattleBossPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast sits before the null check, so a null object reaches the error branch, while a
		// non-null object of another type throws an invalid cast exception.
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			// The Lua type at index 1 picks the message: a table means the member name is unknown,
			// anything else is reported as indexing a nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// Reached once the object is known to be non-null; the field value is pushed as the single
		// result.
		LuaScriptMgr.Push(L, o.tId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tEnterLv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnterLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnterLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tEnterLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tCreateLv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCreateLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCreateLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tCreateLv);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tShowRewardId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tShowRewardId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLife(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLife on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tLife);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tImg(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tImg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tImg on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tImg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tExtraRewardId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExtraRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExtraRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tExtraRewardId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tBkgMusic(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBkgMusic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBkgMusic on a nil value");
			}
		}

		LuaScriptMgr.Push(L, o.tBkgMusic);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The Lua number is cast to int, so a fractional value such as 3.7 is stored as 3.
		o.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tEnterLv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEnterLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEnterLv on a nil value");
			}
		}

		o.tEnterLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tCreateLv(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCreateLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCreateLv on a nil value");
			}
		}

		o.tCreateLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tShowRewardId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowRewardId on a nil value");
			}
		}

		o.tShowRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		o.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLife(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLife");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLife on a nil value");
			}
		}

		o.tLife = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		o.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tImg(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tImg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tImg on a nil value");
			}
		}

		o.tImg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tExtraRewardId(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExtraRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExtraRewardId on a nil value");
			}
		}

		o.tExtraRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tBkgMusic(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattleBossPro o = (TeamBattleBossPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tBkgMusic");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tBkgMusic on a nil value");
			}
		}

		o.tBkgMusic = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches the object at index 1, and the type name string is passed along
		// with it.
		TeamBattleBossPro obj = (TeamBattleBossPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamBattleBossPro");
		object o = obj.GetKey();
		// GetKey returns a plain object, so PushVarObject is used to push it as the single result.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBattleBossPro obj = (TeamBattleBossPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "TeamBattleBossPro");
		// The second argument is read as a Lua string and passed to SetData, and the return of 0
		// means no values go back to Lua.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
