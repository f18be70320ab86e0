/*
 * Exposes the TeamPlayer component to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "TeamPlayer". Each callback reads its arguments from
 * the Lua stack of state L, converts them to C# types, acts on the TeamPlayer instance, and
 * returns how many values it pushed back. Field callbacks find the target object in stack slot 1,
 * and setters read the new value from slot 3. Lua code can reach these callbacks only after
 * Register has run on that state.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class TeamPlayerWrap
{
	/// <summary>
	/// Cached once and returned by GetClassType, so Lua gets the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(TeamPlayer);

	public static void Register(IntPtr L)
	{
		// Each name is what Lua code calls. "__eq" is the Lua metamethod behind ==, and "New" is
		// bound to a callback that always raises an error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("SetPalyerPosion", SetPalyerPosion),
			new LuaMethod("MoveOver", MoveOver),
			new LuaMethod("New", _CreateTeamPlayer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Lua lookups are case-sensitive, so currentSeat and CurrentSeat (and stopSeat and
		// StopSeat) are separate entries that reach different C# members.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("shadow", get_shadow, set_shadow),
			new LuaField("tweenPos", get_tweenPos, set_tweenPos),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("currentSeat", get_currentSeat, set_currentSeat),
			new LuaField("stopSeat", get_stopSeat, set_stopSeat),
			new LuaField("layer", get_layer, set_layer),
			new LuaField("seat", get_seat, set_seat),
			new LuaField("isNextIn", get_isNextIn, set_isNextIn),
			new LuaField("isLeave", get_isLeave, set_isLeave),
			new LuaField("teamRoomSeat", get_teamRoomSeat, set_teamRoomSeat),
			new LuaField("mTeamTile", get_mTeamTile, set_mTeamTile),
			new LuaField("CurrentSeat", get_CurrentSeat, set_CurrentSeat),
			new LuaField("StopSeat", get_StopSeat, set_StopSeat),
		};

		// Both tables go to the registration helper together, so a method or field left out of
		// regs or fields cannot be reached from Lua at all.
		LuaScriptMgr.RegisterLib(L, "TeamPlayer", typeof(TeamPlayer), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamPlayer(IntPtr L)
	{
		// luaL_error raises a Lua error and unwinds to the caller instead of returning, so a Lua
		// call to TeamPlayer.New never yields an instance. The return below only satisfies the C#
		// signature.
		LuaDLL.luaL_error(L, "TeamPlayer class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that one value, the pushed Type, is the result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadow(IntPtr L)
	{
		// Slot 1 holds the object being indexed. If it is not a TeamPlayer, the cast yields null
		// or throws rather than silently reading another type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			// The error text depends on what was indexed. A plain Lua table means the script used
			// a member name the wrapper does not know, while anything else (usually nil) means the
			// script indexed a missing object.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name shadow");
			else
				LuaDLL.luaL_error(L, "attempt to index shadow on a nil value");
		}

		// luaL_error does not return, so this dereference runs only for a non-null obj. The
		// generic Push is used for Unity object references.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.shadow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenPos on a nil value");
		}

		// Same null guard as get_shadow; the TweenPosition component is pushed as a Unity object.
		LuaScriptMgr.Push<TweenPosition>(L, obj.tweenPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
		}

		// The UILabel reference is pushed the same way. A null label reaches Lua as whatever Push
		// produces for null.
		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currentSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index currentSeat on a nil value");
		}

		// currentSeat is pushed as a Lua number.
		LuaScriptMgr.Push(L, obj.currentSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stopSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name stopSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index stopSeat on a nil value");
		}

		// stopSeat is pushed as a number, separate from StopSeat below.
		LuaScriptMgr.Push(L, obj.stopSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name layer");
			else
				LuaDLL.luaL_error(L, "attempt to index layer on a nil value");
		}

		// layer is pushed as a number, read straight from the field.
		LuaScriptMgr.Push(L, obj.layer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_seat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name seat");
			else
				LuaDLL.luaL_error(L, "attempt to index seat on a nil value");
		}

		// seat is pushed as a number.
		LuaScriptMgr.Push(L, obj.seat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isNextIn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isNextIn");
			else
				LuaDLL.luaL_error(L, "attempt to index isNextIn on a nil value");
		}

		// isNextIn arrives in Lua as a boolean.
		LuaScriptMgr.Push(L, obj.isNextIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLeave(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isLeave");
			else
				LuaDLL.luaL_error(L, "attempt to index isLeave on a nil value");
		}

		// isLeave arrives in Lua as a boolean.
		LuaScriptMgr.Push(L, obj.isLeave);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamRoomSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name teamRoomSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index teamRoomSeat on a nil value");
		}

		// TeamRoomSeat goes through PushObject rather than the generic Unity Push, matching
		// GetNetObject in set_teamRoomSeat and Init.
		LuaScriptMgr.PushObject(L, obj.teamRoomSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTeamTile(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamTile");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamTile on a nil value");
		}

		// The field is named mTeamTile but holds a TeamTitle component, so the Lua name follows
		// the field, not the type.
		LuaScriptMgr.Push<TeamTitle>(L, obj.mTeamTile);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CurrentSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index CurrentSeat on a nil value");
		}

		// Reads the capitalized member, which may differ from the currentSeat field read by
		// get_currentSeat.
		LuaScriptMgr.Push(L, obj.CurrentSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StopSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name StopSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index StopSeat on a nil value");
		}

		// Reads the capitalized StopSeat member, separate from stopSeat.
		LuaScriptMgr.Push(L, obj.StopSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name shadow");
			else
				LuaDLL.luaL_error(L, "attempt to index shadow on a nil value");
		}

		// A Lua assignment obj.shadow = v arrives as (object, key, value), so the value is taken
		// from slot 3 and slot 2 is skipped.
		obj.shadow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenPos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tweenPos");
			else
				LuaDLL.luaL_error(L, "attempt to index tweenPos on a nil value");
		}

		// The value in slot 3 is fetched as a TweenPosition Unity object before it is assigned.
		obj.tweenPos = (TweenPosition)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenPosition));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			else
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
		}

		// The label in slot 3 is fetched and cast to UILabel.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currentSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index currentSeat on a nil value");
		}

		// GetNumber returns a double, and the int cast truncates toward zero: 2.7 becomes 2 and
		// -1.5 becomes -1. A value outside int range gives an unspecified result.
		obj.currentSeat = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stopSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name stopSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index stopSeat on a nil value");
		}

		// Truncated the same way as currentSeat, so 4.9 stores 4.
		obj.stopSeat = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name layer");
			else
				LuaDLL.luaL_error(L, "attempt to index layer on a nil value");
		}

		// Same truncating conversion; a layer of 3.0 from Lua stores 3.
		obj.layer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_seat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name seat");
			else
				LuaDLL.luaL_error(L, "attempt to index seat on a nil value");
		}

		// Same truncating conversion for seat.
		obj.seat = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isNextIn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isNextIn");
			else
				LuaDLL.luaL_error(L, "attempt to index isNextIn on a nil value");
		}

		// GetBoolean converts the Lua value in slot 3.
		obj.isNextIn = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLeave(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name isLeave");
			else
				LuaDLL.luaL_error(L, "attempt to index isLeave on a nil value");
		}

		// The boolean from slot 3 replaces isLeave.
		obj.isLeave = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamRoomSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name teamRoomSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index teamRoomSeat on a nil value");
		}

		// TeamRoomSeat is not fetched as a Unity object, so it goes through GetNetObject with its
		// type.
		obj.teamRoomSeat = (TeamRoomSeat)LuaScriptMgr.GetNetObject(L, 3, typeof(TeamRoomSeat));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTeamTile(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name mTeamTile");
			else
				LuaDLL.luaL_error(L, "attempt to index mTeamTile on a nil value");
		}

		// Stored through the mTeamTile field, typed as TeamTitle.
		obj.mTeamTile = (TeamTitle)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamTitle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CurrentSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index CurrentSeat on a nil value");
		}

		// Assigns through the capitalized member, so any logic behind CurrentSeat runs, unlike
		// set_currentSeat.
		obj.CurrentSeat = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StopSeat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TeamPlayer obj = (TeamPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name StopSeat");
			else
				LuaDLL.luaL_error(L, "attempt to index StopSeat on a nil value");
		}

		// Same truncating conversion as the other seat setters, applied to StopSeat.
		obj.StopSeat = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Three stack values are expected: the receiver plus two arguments, as in
		// player:Init(roomSeat, cells) with colon syntax.
		LuaScriptMgr.CheckArgsCount(L, 3);
		TeamPlayer obj = (TeamPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamPlayer");
		TeamRoomSeat arg0 = (TeamRoomSeat)LuaScriptMgr.GetNetObject(L, 2, typeof(TeamRoomSeat));
		// The seat-to-cell dictionary must already be a wrapped .NET Dictionary<int, TeamBatCell>.
		// A plain Lua table is not converted into one here.
		Dictionary<int, TeamBatCell> arg1 = (Dictionary<int, TeamBatCell>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, TeamBatCell>));
		// Nothing is pushed, so Init returns no values to Lua.
		obj.Init(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPalyerPosion(IntPtr L)
	{
		// The receiver plus one boolean flag, passed straight to SetPalyerPosion.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TeamPlayer obj = (TeamPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamPlayer");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetPalyerPosion(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveOver(IntPtr L)
	{
		// Only the receiver is on the stack, as in player:MoveOver().
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamPlayer obj = (TeamPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamPlayer");
		obj.MoveOver();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn non-Unity values into null, and == is UnityEngine.Object's overloaded
		// equality, which also treats destroyed objects as null. For example, a destroyed
		// TeamPlayer compared with a plain number gives true, since both sides count as null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		// The comparison result is pushed as one boolean, and 1 is returned as the result count.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
