/*
 * Exposes TreasureDataManager to Lua scripts: Register builds a table of callable methods and a
 * table of field accessors and passes both to LuaScriptMgr.RegisterLib under the Lua name
 * TreasureDataManager. Each callback receives only the Lua state, reads its arguments from the Lua
 * stack, converts them to .NET values, acts on the wrapped object and returns how many values it
 * pushed back. Every field getter and setter shares one guard that turns an unusable receiver into
 * a Lua error. SearchTreasure and GateWin forward a BinaryReader taken from Lua straight to the
 * object.
 */
using System;
using LuaInterface;

public class TreasureDataManagerWrap
{
	public static void Register(System.IntPtr L)
	{
		// These strings are the keys Lua code calls, so a Lua name can differ from its C#
		// callback: New maps to _CreateTreasureDataManager.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SearchTreasure", SearchTreasure),
			new LuaMethod("GateWin", GateWin),
			new LuaMethod("New", _CreateTreasureDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field has both a getter and a setter, so all four are readable and writable from
		// Lua, and scripts must use these exact spellings, mCommmonGateId included.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mEventType", get_mEventType, set_mEventType),
			new LuaField("mEventId", get_mEventId, set_mEventId),
			new LuaField("mCommmonGateId", get_mCommmonGateId, set_mCommmonGateId),
			new LuaField("mRewardId", get_mRewardId, set_mRewardId),
		};

		// Must run before any script touches TreasureDataManager, since the callbacks here are
		// reachable only through this registration.
		LuaScriptMgr.RegisterLib(L, "TreasureDataManager", typeof(TreasureDataManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTreasureDataManager(IntPtr L)
	{
		// Only a call with an empty stack builds an object; New with any argument at all falls to
		// the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			TreasureDataManager obj = new TreasureDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error, so the return 0 below is normally not reached.
			LuaDLL.luaL_error(L, "invalid arguments to method: TreasureDataManager.New");
		}

		return 0;
	}

	/// <summary>
	/// Cached once when the class is initialised and handed to Lua unchanged by GetClassType.
	/// </summary>
	static Type classType = typeof(TreasureDataManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEventType(IntPtr L)
	{
		// Slot 1 holds the receiver; a .NET object of another type makes the cast throw
		// InvalidCastException, while one that does not resolve to an object reaches the null
		// check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureDataManager obj = (TreasureDataManager)o;
		if (obj == null)
		{
			// A table receiver is reported as lacking this member, and anything else, nil
			// included, as indexing nil; the same guard repeats in every accessor below.
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventType on a nil value");
			}
		}

		LuaScriptMgr.Push<TreasureEvent>(L, obj.mEventType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEventId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureDataManager obj = (TreasureDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mEventId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCommmonGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureDataManager obj = (TreasureDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCommmonGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCommmonGateId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mCommmonGateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureDataManager obj = (TreasureDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEventType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureDataManager obj = (TreasureDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventType on a nil value");
			}
		}

		// Setters take the new value from slot 3 and never read slot 2; here it is fetched as a
		// TreasureEvent and cast directly.
		obj.mEventType = (TreasureEvent)LuaScriptMgr.GetNetObject(L, 3, typeof(TreasureEvent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEventId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureDataManager obj = (TreasureDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEventId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEventId on a nil value");
			}
		}

		// If the Lua number has a fraction, the int cast drops it toward zero: 3.9 stores 3 and
		// -2.5 stores -2.
		obj.mEventId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCommmonGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureDataManager obj = (TreasureDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCommmonGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCommmonGateId on a nil value");
			}
		}

		obj.mCommmonGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TreasureDataManager obj = (TreasureDataManager)o;
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mRewardId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mRewardId on a nil value");
			}
		}

		obj.mRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SearchTreasure(IntPtr L)
	{
		// Two arguments are required, the receiver in slot 1 and the reader in slot 2, so Lua
		// calls this as obj:SearchTreasure(reader).
		LuaScriptMgr.CheckArgsCount(L, 2);
		TreasureDataManager obj = (TreasureDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TreasureDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.SearchTreasure(arg0);
		// Nothing is pushed back, so the Lua call yields no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GateWin(IntPtr L)
	{
		// Same calling shape as SearchTreasure: obj:GateWin(reader), with a receiver checked by
		// type name and no Lua results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		TreasureDataManager obj = (TreasureDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "TreasureDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.GateWin(arg0);
		return 0;
	}
}
