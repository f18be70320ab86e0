/*
 * Exposes FightUser to Lua scripts. Register passes a no-argument constructor, a type query and
 * six getter/setter pairs to LuaScriptMgr.RegisterLib under the Lua name "FightUser". Each
 * callback runs when Lua calls New or reads or writes one of those members. Every accessor first
 * takes the FightUser from stack slot 1 and raises a Lua error when it is null, then moves one
 * value between the Lua stack and the C# field. Getters return 1 for the single value they push,
 * and setters return 0.
 */
using System;
using LuaInterface;

public class FightUserWrap
{
	/// <summary>
	/// Each LuaField pairs a Lua member name with its getter and setter. The last RegisterLib
	/// argument names object as the base type of the exposed class.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateFightUser),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("tUserID", get_tUserID, set_tUserID),
			new LuaField("strUserName", get_strUserName, set_strUserName),
			new LuaField("iState", get_iState, set_iState),
			new LuaField("iBattleEffect", get_iBattleEffect, set_iBattleEffect),
			new LuaField("troop", get_troop, set_troop),
			new LuaField("UserTroopHeroMap", get_UserTroopHeroMap, set_UserTroopHeroMap),
		};

		LuaScriptMgr.RegisterLib(L, "FightUser", typeof(FightUser), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightUser(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed. Only FightUser.New() with no
		// arguments builds an object, so FightUser.New(1) takes the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FightUser obj = new FightUser();
			LuaScriptMgr.PushObject(L, obj);
			// Returns 1 because the new object is the one value left on the stack for Lua.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: FightUser.New");
		}

		// Reached only after the error branch; no value is pushed, so the result count is 0.
		return 0;
	}

	/// <summary>
	/// The Type is looked up once and cached, so GetClassType pushes the same Type object on every
	/// call.
	/// </summary>
	static Type classType = typeof(FightUser);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUserID(IntPtr L)
	{
		// Slot 1 holds the value being indexed. If it maps to a C# object of a different type, the
		// cast throws InvalidCastException. A null result goes to the error branch below instead.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			// A Lua table in slot 1 is reported as an unknown member name, while any other value
			// without a FightUser behind it is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserID on a nil value");
			}
		}

		// The int, string and enum members are pushed through LuaScriptMgr.Push.
		LuaScriptMgr.Push(L, obj.tUserID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_strUserName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strUserName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strUserName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.strUserName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iState on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iBattleEffect on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iBattleEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troop on a nil value");
			}
		}

		// troop, like UserTroopHeroMap, is pushed with PushObject rather than the Push overload
		// used for the simple members.
		LuaScriptMgr.PushObject(L, obj.troop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserTroopHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UserTroopHeroMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UserTroopHeroMap on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.UserTroopHeroMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUserID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUserID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUserID on a nil value");
			}
		}

		// The assigned value sits in slot 3, after the object in slot 1 and the member name in
		// slot 2, as a Lua assignment to a field supplies them. The Lua number arrives as a double
		// and the cast truncates toward zero, so 3.7 stores 3 and -2.5 stores -2.
		obj.tUserID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_strUserName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strUserName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strUserName on a nil value");
			}
		}

		// The string is read from slot 3 in the same position as every other setter's value.
		obj.strUserName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iState(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iState");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iState on a nil value");
			}
		}

		// GetNetObject is asked for FightRoomUserStateEnum, and the returned object is unboxed
		// into the enum field.
		obj.iState = (FightRoomUserStateEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(FightRoomUserStateEnum));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iBattleEffect(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iBattleEffect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iBattleEffect on a nil value");
			}
		}

		// Truncates the same way as tUserID, so 12.9 stores 12.
		obj.iBattleEffect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troop on a nil value");
			}
		}

		// GetNetObject is given the expected TroopData type, and its result is cast before being
		// stored.
		obj.troop = (TroopData)LuaScriptMgr.GetNetObject(L, 3, typeof(TroopData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UserTroopHeroMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightUser obj = (FightUser)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UserTroopHeroMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UserTroopHeroMap on a nil value");
			}
		}

		// The assignment replaces the field's whole dictionary rather than merging entries into
		// the existing one.
		obj.UserTroopHeroMap = (System.Collections.Generic.Dictionary<int,HeroData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int,HeroData>));
		return 0;
	}
}
