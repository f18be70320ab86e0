/*
 * Exposes GeneralRankInfo to Lua scripts through the LuaInterface bridge: Register installs a
 * library named GeneralRankInfo whose methods and fields are routed to the static callbacks below.
 * Each callback receives the raw Lua state, reads its arguments from the Lua stack, works on the
 * C# object, pushes any result and returns how many values it left for Lua. Field getters and
 * setters find the target object at stack index 1 and raise a Lua error when it is missing, while
 * method wrappers demand exactly one argument and resolve it as self. Register must run on a state
 * before any script uses these names.
 */
using System;
using LuaInterface;

public class GeneralRankInfoWrap
{
	public GeneralRankInfoWrap() {}
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so that callback does not evaluate typeof on
	/// each call.
	/// </summary>
	private static Type classType = typeof(GeneralRankInfo);

	/// <summary>
	/// Builds the method and field tables and hands them to LuaScriptMgr.RegisterLib; the string
	/// keys are the names Lua code sees, so renaming one changes the script-facing API while the C#
	/// callbacks stay the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-callable functions: "New" maps to the constructor wrapper and "GetClassType" returns
		// the cached Type, while the rest forward to instance methods of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetUserId", GetUserId),
			new LuaMethod("GetRank", GetRank),
			new LuaMethod("GetNickName", GetNickName),
			new LuaMethod("GetLv", GetLv),
			new LuaMethod("GetMaxBattle", GetMaxBattle),
			new LuaMethod("GetStrHead", GetStrHead),
			new LuaMethod("GetLayer", GetLayer),
			new LuaMethod("GetUnionName", GetUnionName),
			new LuaMethod("New", _CreateGeneralRankInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter, so reading obj.tLv in Lua
		// runs get_tLv and assigning to it runs set_tLv.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mIsValid", get_mIsValid, set_mIsValid),
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("tRank", get_tRank, set_tRank),
			new LuaField("tRankValue", get_tRankValue, set_tRankValue),
			new LuaField("tNickName", get_tNickName, set_tNickName),
			new LuaField("tMaxBattleEffect", get_tMaxBattleEffect, set_tMaxBattleEffect),
			new LuaField("tLv", get_tLv, set_tLv),
			new LuaField("tStrRoleHead", get_tStrRoleHead, set_tStrRoleHead),
			new LuaField("tLeagueName", get_tLeagueName, set_tLeagueName),
		};

		// The last argument passes object as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "GeneralRankInfo", typeof(GeneralRankInfo), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks this static method as a native callback target, which ahead-of-time
	/// compiled platforms need in order to call it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGeneralRankInfo(IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack; for example,
		// GeneralRankInfo.New() yields 0 and GeneralRankInfo.New(5) yields 1.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is exposed, and any other argument count is rejected
		// below.
		if (count == 0)
		{
			GeneralRankInfo obj = new GeneralRankInfo();
			// Pushes the new instance to Lua and returns 1, so the caller receives exactly one
			// result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally; the return 0 below is
			// there because C# requires every path to return a value.
			LuaDLL.luaL_error(L, "invalid arguments to method: GeneralRankInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the Type object itself, not an instance, and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// All getters share one pattern: the indexed object sits at stack slot 1, its member value is
	/// pushed, and returning 1 tells Lua that one result is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIsValid(IntPtr L)
	{
		// GetLuaObject yields the C# object behind slot 1; a null result means slot 1 does not
		// hold a wrapped object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of another type would throw InvalidCastException on this cast and
		// never reach the null check below.
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means Lua looked this name up on a plain table, so the error
			// reports an unknown member; anything else, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsValid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsValid on a nil value");
			}
		}

		// Reached only with a non-null obj, because both branches above raise a Lua error.
		LuaScriptMgr.Push(L, obj.mIsValid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRank on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRank);
		return 1;
	}

	/// <summary>
	/// The matching setter reads this value with GetString, unlike the integer tRank.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tRankValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRankValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRankValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRankValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNickName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tMaxBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMaxBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMaxBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMaxBattleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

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
	private static int get_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tLeagueName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tLeagueName);
		return 1;
	}

	/// <summary>
	/// Setters repeat the getters' null check; Lua's assignment metamethod puts the object at slot
	/// 1, the key at slot 2 and the new value at slot 3, which is why the value is read from index
	/// 3 and nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIsValid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mIsValid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mIsValid on a nil value");
			}
		}

		// GetBoolean converts the Lua value at slot 3 into the bool stored on the object.
		obj.mIsValid = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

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

		// GetNumber returns a double and the cast truncates toward zero, so assigning 7.9 from Lua
		// stores 7 and -2.5 stores -2.
		obj.tUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRank on a nil value");
			}
		}

		// The same truncating conversion applies here and to tMaxBattleEffect and tLv.
		obj.tRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tRankValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRankValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRankValue on a nil value");
			}
		}

		// Unlike tRank, this value is read with GetString, so Lua supplies and receives it as a
		// string.
		obj.tRankValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNickName on a nil value");
			}
		}

		obj.tNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tMaxBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tMaxBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tMaxBattleEffect on a nil value");
			}
		}

		obj.tMaxBattleEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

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
	private static int set_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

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

		obj.tStrRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tLeagueName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLeagueName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLeagueName on a nil value");
			}
		}

		obj.tLeagueName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Method wrappers check the count first: CheckArgsCount(L, 1) requires exactly the self
	/// argument, so Lua must call obj:GetUserId() with a colon, because obj.GetUserId() passes no
	/// arguments and fails the check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUserId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf takes the object in slot 1 as self, together with the Lua-facing class
		// name.
		GeneralRankInfo obj = (GeneralRankInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "GeneralRankInfo");
		// The int result is pushed as a Lua number, and the single return value matches that one
		// push.
		Int32 o = obj.GetUserId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRank(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "GeneralRankInfo");
		Int32 o = obj.GetRank();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNickName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "GeneralRankInfo");
		String o = obj.GetNickName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLv(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "GeneralRankInfo");
		Int32 o = obj.GetLv();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMaxBattle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "GeneralRankInfo");
		// This calls the GetMaxBattle method, which is registered separately from the
		// tMaxBattleEffect field, so the two are separate routes from Lua.
		Int32 o = obj.GetMaxBattle();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStrHead(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "GeneralRankInfo");
		String o = obj.GetStrHead();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLayer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "GeneralRankInfo");
		// GetLayer returns a string that is pushed as a Lua string; no field registered above
		// carries this name.
		String o = obj.GetLayer();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUnionName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GeneralRankInfo obj = (GeneralRankInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "GeneralRankInfo");
		// GetUnionName is exposed as a method, while tLeagueName is registered as a separate
		// field; this wrapper calls the method and pushes its string.
		String o = obj.GetUnionName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
