/*
 * Exposes TeamBattlePlayManager to Lua through LuaScriptMgr.RegisterLib and passes HotFixBridge as
 * its base type. Scripts get an equality metamethod and read/write access to four instance fields
 * and one static flag, but they cannot construct the type, because New always raises a Lua error.
 * Instance accessors resolve the object at stack slot 1 and report a bad receiver with luaL_error
 * before touching it. Setters take the value from slot 3 and convert it with GetUnityObject to the
 * field's Unity type. The static isComeFromGate accessors skip the receiver check entirely.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TeamBattlePlayManagerWrap
{
	public static void Register(IntPtr L)
	{
		// __eq is registered as a metamethod, so == between two managers in Lua goes through
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTeamBattlePlayManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Scripts look fields up by these strings, so each string matches its C# member exactly,
		// including the spelling mTeamBttleMap.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mTeamBttleMap", get_mTeamBttleMap, set_mTeamBttleMap),
			new LuaField("mUiManager", get_mUiManager, set_mUiManager),
			new LuaField("mEventManager", get_mEventManager, set_mEventManager),
			new LuaField("ruleBtn", get_ruleBtn, set_ruleBtn),
			new LuaField("isComeFromGate", get_isComeFromGate, set_isComeFromGate),
		};

		LuaScriptMgr.RegisterLib(L, "TeamBattlePlayManager", typeof(TeamBattlePlayManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamBattlePlayManager(IntPtr L)
	{
		// Any call to TeamBattlePlayManager.New fails here whatever its arguments, so scripts have
		// to work with an instance obtained from C#.
		LuaDLL.luaL_error(L, "TeamBattlePlayManager class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(TeamBattlePlayManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamBttleMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattlePlayManager obj = (TeamBattlePlayManager)o;

		// A table at slot 1 means an unregistered member name was read, and anything else is
		// reported as indexing nil. luaL_error does not return, so obj is non-null past this
		// block.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBttleMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBttleMap on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTeamBttleMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUiManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattlePlayManager obj = (TeamBattlePlayManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUiManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUiManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mUiManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEventManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattlePlayManager obj = (TeamBattlePlayManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventManager on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mEventManager);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattlePlayManager obj = (TeamBattlePlayManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ruleBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isComeFromGate(IntPtr L)
	{
		// isComeFromGate is static, so the getter ignores slot 1 and works the same whether it is
		// read through an instance or through the class table.
		LuaScriptMgr.Push(L, TeamBattlePlayManager.isComeFromGate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamBttleMap(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattlePlayManager obj = (TeamBattlePlayManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamBttleMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamBttleMap on a nil value");
			}
		}

		// The type argument and the cast both name TeamBttleMap, so a change to the field's type
		// has to update both.
		obj.mTeamBttleMap = (TeamBttleMap)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBttleMap));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUiManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattlePlayManager obj = (TeamBattlePlayManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mUiManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mUiManager on a nil value");
			}
		}

		obj.mUiManager = (TeamBattleUiManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBattleUiManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEventManager(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattlePlayManager obj = (TeamBattlePlayManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventManager");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventManager on a nil value");
			}
		}

		obj.mEventManager = (TeamBatEventManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatEventManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ruleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBattlePlayManager obj = (TeamBattlePlayManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ruleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ruleBtn on a nil value");
			}
		}

		// ruleBtn is typed GameObject, so a script assigns the GameObject itself rather than a
		// component on it.
		obj.ruleBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isComeFromGate(IntPtr L)
	{
		// Writes the shared static flag, which every manager sees. The value still sits in slot 3
		// even though no instance in slot 1 is checked.
		TeamBattlePlayManager.isComeFromGate = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Exactly two operands, the two sides of ==, are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// as yields null for any value that is not a UnityEngine.Object, instead of throwing.
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The UnityEngine.Object == overload compares identity but also treats a destroyed object
		// as null, so two operands that are each destroyed or non-Unity compare equal.
		bool o = lhs == rhs;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

}
