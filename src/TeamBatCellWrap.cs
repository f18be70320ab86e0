/*
 * Exposes TeamBatCell to Lua scripts: Register builds a table of callable methods and a table of
 * field accessors and hands both to LuaScriptMgr.RegisterLib under the name "TeamBatCell". Each
 * callback reads its arguments from the Lua stack, with the cell in slot 1, forwards them to the
 * C# object, and returns how many results it pushed. The field getters and setters share one null
 * check that turns a missing instance into a Lua error. New always raises an error, so Lua can
 * only use cells created on the C# side.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TeamBatCellWrap
{
	public TeamBatCellWrap()
	{
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(TeamBatCell);

	public static void Register(IntPtr L)
	{
		// Maps Lua names to callbacks; "__eq" is a metamethod, so == between two cells in Lua runs
		// Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("ShowStatus", ShowStatus),
			new LuaMethod("SetAnimition", SetAnimition),
			new LuaMethod("New", _CreateTeamBatCell),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter and a setter that Lua indexing calls when the named field is
		// read or assigned.
		LuaField[] fields = new LuaField[]{
			new LuaField("seatId", get_seatId, set_seatId),
			new LuaField("mSprite", get_mSprite, set_mSprite),
			new LuaField("eventParent", get_eventParent, set_eventParent),
		};

		LuaScriptMgr.RegisterLib(L, "TeamBatCell", typeof(TeamBatCell), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTeamBatCell(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so a Lua call to New always
		// fails here.
		LuaDLL.luaL_error(L, "TeamBatCell class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_seatId(IntPtr L)
	{
		// Slot 1 holds the object being indexed; a non-null value of another type throws
		// InvalidCastException in the cast below instead of reaching the error branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatCell obj = (TeamBatCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a plain Lua table was indexed with this key, so the message
			// names an unknown member rather than a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name seatId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index seatId on a nil value");
			}
		}

		// This line is only reached with a non-null obj, because both error calls above leave the
		// function.
		LuaScriptMgr.Push(L, obj.seatId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatCell obj = (TeamBatCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_eventParent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatCell obj = (TeamBatCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eventParent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eventParent on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.eventParent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_seatId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatCell obj = (TeamBatCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name seatId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index seatId on a nil value");
			}
		}

		// In an assignment Lua passes the object, the key and the new value, so the value is in
		// slot 3; the int cast truncates, so 2.9 is stored as 2.
		obj.seatId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatCell obj = (TeamBatCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mSprite on a nil value");
			}
		}

		// Same slot rule as set_seatId, with the value fetched as a UISprite.
		obj.mSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_eventParent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatCell obj = (TeamBatCell)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name eventParent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index eventParent on a nil value");
			}
		}

		// eventParent takes a GameObject from slot 3.
		obj.eventParent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// The count includes the cell itself, so both overloads need exactly four values: the cell
		// plus three arguments.
		int count = LuaDLL.lua_gettop(L);

		// This check runs first, so arguments that fit the event-and-dictionaries signature bind
		// to that overload before the vector overload is tried.
		if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(TeamBatCell), typeof(TeamBattleEventPro), typeof(System.Collections.Generic.Dictionary<System.Int32, TeamPlayer>), typeof(System.Collections.Generic.Dictionary<System.String, UnityEngine.GameObject>)))
		{
			TeamBatCell obj = (TeamBatCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatCell");
			TeamBattleEventPro arg0 = (TeamBattleEventPro)LuaScriptMgr.GetLuaObject(L, 2);
			System.Collections.Generic.Dictionary<System.Int32, TeamPlayer> arg1 = (System.Collections.Generic.Dictionary<System.Int32, TeamPlayer>)LuaScriptMgr.GetLuaObject(L, 3);
			System.Collections.Generic.Dictionary<System.String, UnityEngine.GameObject> arg2 = (System.Collections.Generic.Dictionary<System.String, UnityEngine.GameObject>)LuaScriptMgr.GetLuaObject(L, 4);
			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(TeamBatCell), typeof(LuaInterface.LuaTable), typeof(int), typeof(int)))
		{
			TeamBatCell obj = (TeamBatCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatCell");
			// Slot 2 passed the LuaTable check and is read as a Vector3; the int casts on
			// lua_tonumber truncate toward zero, so 3.7 becomes 3.
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
			obj.Init(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			// Any other count or type mix, for example three values or a string in slot 3, ends
			// here with a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: TeamBatCell.Init");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowStatus(IntPtr L)
	{
		// One value is expected: the cell alone, since ShowStatus takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatCell obj = (TeamBatCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatCell");
		obj.ShowStatus();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnimition(IntPtr L)
	{
		// Two values are expected: the cell and the flag forwarded to SetAnimition.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamBatCell obj = (TeamBatCell)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatCell");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetAnimition(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for values that are not Unity objects, so two such values
		// compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Equality is decided by UnityEngine.Object's overloaded == operator, not by Lua reference
		// identity.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
