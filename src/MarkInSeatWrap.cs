/*
 * Lets Lua scripts create MarkInSeat objects with a zero-argument New and read or write the
 * integer seat id and the boolean weak-mark flag. Getters read the instance from slot 1 and push
 * the field. Setters read the new value from slot 3 and return no results. Objects of this type
 * are the elements of MarkInHero's mMarkInSeat list.
 */
using System;
using LuaInterface;

public class MarkInSeatWrap
{
	public MarkInSeatWrap()
	{
	}

	private static Type classType = typeof(MarkInSeat);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMarkInSeat),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tSeatId", get_tSeatId, set_tSeatId),
			new LuaField("tIsWeakMark", get_tIsWeakMark, set_tIsWeakMark),
		};

		LuaScriptMgr.RegisterLib(L, "MarkInSeat", typeof(MarkInSeat), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMarkInSeat(IntPtr L)
	{
		// Any argument count other than zero raises the invalid-arguments error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MarkInSeat obj = new MarkInSeat();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MarkInSeat.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// A null instance reports "unknown member" when slot 1 is a table and "attempt to index"
	/// otherwise.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSeatId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInSeat obj = (MarkInSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSeatId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSeatId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSeatId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsWeakMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInSeat obj = (MarkInSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsWeakMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsWeakMark on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIsWeakMark);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSeatId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInSeat obj = (MarkInSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSeatId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSeatId on a nil value");
			}
		}

		// The Lua number is truncated to int before it is stored, so 3.9 becomes seat id 3.
		obj.tSeatId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsWeakMark(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		MarkInSeat obj = (MarkInSeat)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsWeakMark");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIsWeakMark on a nil value");
			}
		}

		// GetBoolean reads slot 3 as the new value of the flag.
		obj.tIsWeakMark = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
