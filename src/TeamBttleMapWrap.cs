/*
 * Exposes TeamBttleMap to Lua scripts. Register builds a table of 7 method callbacks and 10 field
 * getter/setter pairs, then passes them to LuaScriptMgr.RegisterLib under the name "TeamBttleMap".
 * Every callback reads its arguments from the Lua stack at L and returns how many values it pushed
 * back. Slot 1 always holds the target object. The field accessors share a null check that raises
 * a Lua error, and the method wrappers first check the argument count and then resolve self. The
 * only shared state is the cached Type that GetClassType hands back.
 */
using LuaInterface;
using System;
using UnityEngine;

public class TeamBttleMapWrap
{
	/// <summary>
	/// Computed once when the class is first used, so GetClassType can push the same Type object on
	/// every call without repeating the typeof.
	/// </summary>
	private static Type classType = typeof(TeamBttleMap);

	public static void Register(IntPtr L)
	{
		// The left-hand strings are the keys Lua code uses. "New" is bound to a callback that only
		// raises an error, so scripts cannot construct the map. "__eq" is the metamethod Lua calls
		// for the == operator.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(TeamBttleMapWrap.Init)),
			new LuaMethod("SetPlay", new LuaCSFunction(TeamBttleMapWrap.SetPlay)),
			new LuaMethod("EnterNextFlood", new LuaCSFunction(TeamBttleMapWrap.EnterNextFlood)),
			new LuaMethod("PlayerMove", new LuaCSFunction(TeamBttleMapWrap.PlayerMove)),
			new LuaMethod("New", new LuaCSFunction(TeamBttleMapWrap._CreateTeamBttleMap)),
			new LuaMethod("GetClassType", new LuaCSFunction(TeamBttleMapWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(TeamBttleMapWrap.Lua_Eq))
		};
		// Each entry pairs a getter with a setter. A Lua read of the named member runs the get_
		// callback, and an assignment runs the set_ callback.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("mapCell", new LuaCSFunction(TeamBttleMapWrap.get_mapCell), new LuaCSFunction(TeamBttleMapWrap.set_mapCell)),
			new LuaField("mTeamPlayer", new LuaCSFunction(TeamBttleMapWrap.get_mTeamPlayer), new LuaCSFunction(TeamBttleMapWrap.set_mTeamPlayer)),
			new LuaField("allCellParent", new LuaCSFunction(TeamBttleMapWrap.get_allCellParent), new LuaCSFunction(TeamBttleMapWrap.set_allCellParent)),
			new LuaField("playerParent", new LuaCSFunction(TeamBttleMapWrap.get_playerParent), new LuaCSFunction(TeamBttleMapWrap.set_playerParent)),
			new LuaField("suiji", new LuaCSFunction(TeamBttleMapWrap.get_suiji), new LuaCSFunction(TeamBttleMapWrap.set_suiji)),
			new LuaField("baoxiang", new LuaCSFunction(TeamBttleMapWrap.get_baoxiang), new LuaCSFunction(TeamBttleMapWrap.set_baoxiang)),
			new LuaField("zhandou", new LuaCSFunction(TeamBttleMapWrap.get_zhandou), new LuaCSFunction(TeamBttleMapWrap.set_zhandou)),
			new LuaField("dati", new LuaCSFunction(TeamBttleMapWrap.get_dati), new LuaCSFunction(TeamBttleMapWrap.set_dati)),
			new LuaField("boss", new LuaCSFunction(TeamBttleMapWrap.get_boss), new LuaCSFunction(TeamBttleMapWrap.set_boss)),
			new LuaField("kaishi", new LuaCSFunction(TeamBttleMapWrap.get_kaishi), new LuaCSFunction(TeamBttleMapWrap.set_kaishi))
		};
		// Hands both tables, the Lua-visible name, the wrapped type and HotFixBridge to
		// LuaScriptMgr. Nothing above is reachable from Lua until this call has run.
		LuaScriptMgr.RegisterLib(L, "TeamBttleMap", typeof(TeamBttleMap), array, array2, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTeamBttleMap(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return to this method, so the following
		// return only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "TeamBttleMap class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and returns 1, the count of values left on the stack for Lua.
		LuaScriptMgr.Push(L, TeamBttleMapWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mapCell(IntPtr L)
	{
		// Slot 1 is the value being indexed. GetLuaObject maps it to the C# object bound to it,
		// and the cast fixes the type for the field read below.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			// With no bound object, the Lua type decides the message. For a plain table, Lua
			// looked up a member the table does not have. For anything else, such as nil, the
			// script indexed a missing object.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapCell on a nil value");
			}
		}
		// Pushes the TeamBatCell reference and returns 1, so the Lua expression map.mapCell
		// evaluates to it.
		LuaScriptMgr.Push<TeamBatCell>(L, teamBttleMap.mapCell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTeamPlayer(IntPtr L)
	{
		// Same lookup and error split as get_mapCell, applied to the TeamPlayer field.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamPlayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamPlayer on a nil value");
			}
		}
		// Pushed through the generic Push so the value arrives in Lua as a TeamPlayer.
		LuaScriptMgr.Push<TeamPlayer>(L, teamBttleMap.mTeamPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_allCellParent(IntPtr L)
	{
		// The next seven getters repeat the same pattern for GameObject fields, and only the
		// member name in the errors differs.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allCellParent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allCellParent on a nil value");
			}
		}
		// Returns 1 pushed value, the GameObject held in allCellParent.
		LuaScriptMgr.Push<GameObject>(L, teamBttleMap.allCellParent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerParent(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerParent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerParent on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, teamBttleMap.playerParent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_suiji(IntPtr L)
	{
		// Same null check as the other getters, with suiji named in the error text.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suiji");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suiji on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, teamBttleMap.suiji);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_baoxiang(IntPtr L)
	{
		// Same lookup for the baoxiang field.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baoxiang");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baoxiang on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, teamBttleMap.baoxiang);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_zhandou(IntPtr L)
	{
		// Same lookup for the zhandou field.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zhandou");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zhandou on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, teamBttleMap.zhandou);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dati(IntPtr L)
	{
		// Same lookup for the dati field.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dati");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dati on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, teamBttleMap.dati);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boss(IntPtr L)
	{
		// Same lookup for the boss field.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boss on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, teamBttleMap.boss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kaishi(IntPtr L)
	{
		// Same lookup for the kaishi field, the last of the registered getters.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kaishi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kaishi on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, teamBttleMap.kaishi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mapCell(IntPtr L)
	{
		// Setters run as a __newindex call with the stack (object, key, value). Slot 1 is the
		// target here, just as in the getters.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mapCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mapCell on a nil value");
			}
		}
		// The new value is read from slot 3 because slot 2 holds the field name. GetUnityObject
		// receives the expected type, and the cast then stores it as a TeamBatCell.
		teamBttleMap.mapCell = (TeamBatCell)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatCell));
		// Returns 0 because an assignment gives nothing back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTeamPlayer(IntPtr L)
	{
		// Same target resolution and error split as the getters, before mTeamPlayer is
		// overwritten.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTeamPlayer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTeamPlayer on a nil value");
			}
		}
		// Slot 3 carries the assigned value, read and cast as a TeamPlayer.
		teamBttleMap.mTeamPlayer = (TeamPlayer)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamPlayer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_allCellParent(IntPtr L)
	{
		// The remaining setters repeat this pattern for GameObject fields, and each reads its
		// value from slot 3.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name allCellParent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index allCellParent on a nil value");
			}
		}
		// Replaces the reference held by the map. Only the field changes here, and nothing else is
		// notified by this wrapper.
		teamBttleMap.allCellParent = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playerParent(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name playerParent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index playerParent on a nil value");
			}
		}
		teamBttleMap.playerParent = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_suiji(IntPtr L)
	{
		// Same validation before suiji is assigned.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name suiji");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index suiji on a nil value");
			}
		}
		teamBttleMap.suiji = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_baoxiang(IntPtr L)
	{
		// Same validation before baoxiang is assigned.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name baoxiang");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index baoxiang on a nil value");
			}
		}
		teamBttleMap.baoxiang = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_zhandou(IntPtr L)
	{
		// Same validation before zhandou is assigned.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zhandou");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zhandou on a nil value");
			}
		}
		teamBttleMap.zhandou = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dati(IntPtr L)
	{
		// Same validation before dati is assigned.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name dati");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index dati on a nil value");
			}
		}
		teamBttleMap.dati = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boss(IntPtr L)
	{
		// Same validation before boss is assigned.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name boss");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index boss on a nil value");
			}
		}
		teamBttleMap.boss = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_kaishi(IntPtr L)
	{
		// Same validation before kaishi is assigned, the last registered setter.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)luaObject;
		if (teamBttleMap == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name kaishi");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index kaishi on a nil value");
			}
		}
		teamBttleMap.kaishi = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Expects exactly one stack value, the map itself, as passed by Lua's colon call syntax
		// map:Init().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Unlike the field accessors, self is resolved through GetUnityObjectSelf, which also
		// receives the class name "TeamBttleMap".
		TeamBttleMap teamBttleMap = (TeamBttleMap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBttleMap");
		teamBttleMap.Init();
		// Returns 0 because Init's result, if any, is not pushed to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPlay(IntPtr L)
	{
		// Two stack values are required: self in slot 1 and the flag in slot 2. For example,
		// map:SetPlay(true) leaves self in slot 1 and true in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBttleMap teamBttleMap = (TeamBttleMap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBttleMap");
		// Slot 2 is read as a boolean and forwarded unchanged to TeamBttleMap.SetPlay.
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		teamBttleMap.SetPlay(boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterNextFlood(IntPtr L)
	{
		// Same two-argument shape as SetPlay, with self followed by a boolean.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBttleMap teamBttleMap = (TeamBttleMap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBttleMap");
		bool boolean = LuaScriptMgr.GetBoolean(L, 2);
		// The flag read from slot 2 goes straight to TeamBttleMap.EnterNextFlood, and nothing is
		// pushed back.
		teamBttleMap.EnterNextFlood(boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerMove(IntPtr L)
	{
		// Takes only self, so map:PlayerMove() is the expected call form.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBttleMap teamBttleMap = (TeamBttleMap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBttleMap");
		teamBttleMap.PlayerMove();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua's == operator supplies both operands, so exactly two stack values are checked.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-cast turns any operand that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object @object = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which compares a destroyed object as equal
		// to null. For example, if both operands are non-Unity values, both casts yield null and
		// the result is true.
		bool b = @object == object2;
		// Pushes the comparison result and returns 1, the boolean that Lua's == expression
		// receives.
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
