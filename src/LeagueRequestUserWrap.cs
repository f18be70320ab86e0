/*
 * Exposes LeagueRequestUser to Lua scripts through LuaInterface. Register builds a table of two
 * functions and six fields, then hands them to LuaScriptMgr.RegisterLib under the name
 * "LeagueRequestUser". Each field has a getter and a setter callback that read the target object
 * from Lua stack slot 1 and check it. A getter then pushes the field's value; a setter writes the
 * value in stack slot 3 into the field. Numeric fields are read as Lua numbers and cast to int,
 * and string fields go through GetString.
 */
using System;
using LuaInterface;

public class LeagueRequestUserWrap
{
	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(LeagueRequestUser);

	/// <summary>
	/// L is the native Lua state; every callback below receives the same kind of pointer and works
	/// only through its stack.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateLeagueRequestUser),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with its getter and setter. The names match the C#
		// members one to one, so renaming a member of LeagueRequestUser means changing both the
		// string and the accessors here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tUserId", get_tUserId, set_tUserId),
			new LuaField("mStrUserName", get_mStrUserName, set_mStrUserName),
			new LuaField("mUserLv", get_mUserLv, set_mUserLv),
			new LuaField("mUserBattleEffect", get_mUserBattleEffect, set_mUserBattleEffect),
			new LuaField("tHeroStar", get_tHeroStar, set_tHeroStar),
			new LuaField("tStrRoleHead", get_tStrRoleHead, set_tStrRoleHead),
		};

		// The last argument registers object as the base type of the library.
		LuaScriptMgr.RegisterLib(L, "LeagueRequestUser", typeof(LeagueRequestUser), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute lets this static method be invoked from native code under ahead-of-time
	/// compilation, where Lua reaches these functions through a native pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLeagueRequestUser(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed, since the stack of a fresh call holds
		// only them.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless form is supported: New() pushes one object and returns 1, the
		// count of results for Lua. New(5) or any other argument count falls through to the error.
		if (count == 0)
		{
			LeagueRequestUser obj = new LeagueRequestUser();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises the error in the Lua state; the 0 is the result count for the path
		// where nothing was pushed.
		LuaDLL.luaL_error(L, "invalid arguments to method: LeagueRequestUser.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type so scripts can obtain the C# type behind the library.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tUserId(IntPtr L)
	{
		// Stack slot 1 holds the value being indexed, and GetLuaObject maps it back to the C#
		// object it wraps. A null result stays null through the cast.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

		// A null object gets one of two messages, depending on what Lua passed. A table in slot 1
		// means the name was looked up on something that is not a wrapped instance; anything else
		// is reported as indexing nil.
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
	
		// Pushes the current value and returns 1, so Lua receives exactly one result.
		LuaScriptMgr.Push(L, obj.tUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mStrUserName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStrUserName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStrUserName on a nil value");
			}
		}
	
		LuaScriptMgr.Push(L, obj.mStrUserName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLv on a nil value");
			}
		}
	
		LuaScriptMgr.Push(L, obj.mUserLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mUserBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserBattleEffect on a nil value");
			}
		}
	
		LuaScriptMgr.Push(L, obj.mUserBattleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tHeroStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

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
	private static int set_tUserId(IntPtr L)
	{
		// Setters use the same slot 1 lookup and null handling as the getters; the new value is
		// read from slot 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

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

		// The Lua number arrives as a double and the cast truncates toward zero, so assigning 7.9
		// from Lua stores 7 and -2.5 stores -2.
		obj.tUserId = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua that the setter produces no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mStrUserName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStrUserName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStrUserName on a nil value");
			}
		}

		// String fields skip the numeric conversion and take slot 3 through GetString.
		obj.mStrUserName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUserLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserLv on a nil value");
			}
		}

		// Uses the same truncating conversion as tUserId.
		obj.mUserLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mUserBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUserBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUserBattleEffect on a nil value");
			}
		}

		obj.mUserBattleEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tHeroStar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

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

		obj.tHeroStar = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tStrRoleHead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LeagueRequestUser obj = (LeagueRequestUser)o;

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

		// Mirrors mStrUserName: the string from slot 3 is stored with no cast.
		obj.tStrRoleHead = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
