/*
 * Exposes the reward record type to Lua scripts: Register pairs the method names with callbacks
 * and the two integer fields with getter and setter callbacks, then hands both tables to
 * LuaScriptMgr.RegisterLib under the name ArenaRankRewardPro. Every callback reads its arguments
 * from the Lua stack given by L, acts on the wrapped object, pushes any result and returns how
 * many values it left for Lua.
 */
using System;
using LuaInterface;

public class ArenaRankRewardProWrap
{
	public ArenaRankRewardProWrap()
	{
	}

	static Type classType = typeof(ArenaRankRewardPro);


	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateArenaRankRewardPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tMaxRank", get_tMaxRank, set_tMaxRank),
			new LuaField("tRewardId", get_tRewardId, set_tRewardId),
		};

		LuaScriptMgr.RegisterLib(L, "ArenaRankRewardPro", typeof(ArenaRankRewardPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateArenaRankRewardPro(IntPtr L)
	{
		// The argument count alone picks the constructor: zero uses the parameterless one, one
		// reads that argument as a string for the string overload, so New("a") takes the second
		// branch, and any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ArenaRankRewardPro obj = new ArenaRankRewardPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			ArenaRankRewardPro obj = new ArenaRankRewardPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises the Lua error and does not return normally; the return only satisfies
		// the int signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: ArenaRankRewardPro.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tMaxRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankRewardPro obj = (ArenaRankRewardPro)o;

		// Null means slot 1 held no wrapped object: a plain table gets the unknown-member message,
		// anything else, such as nil, the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tMaxRank");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tMaxRank on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tMaxRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankRewardPro obj = (ArenaRankRewardPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tRewardId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tMaxRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankRewardPro obj = (ArenaRankRewardPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tMaxRank");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tMaxRank on a nil value");
			}
		}

		// The value is read from slot 3, past the object and the member name; the Lua number is
		// cast to int, which truncates, so 4.7 is stored as 4.
		obj.tMaxRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRewardId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ArenaRankRewardPro obj = (ArenaRankRewardPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name tRewardId");
			}
			else
			{
				return LuaDLL.luaL_error(L, "attempt to index tRewardId on a nil value");
			}
		}

		obj.tRewardId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only the object itself is expected; GetKey's result goes out through PushVarObject,
		// which takes any object type.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ArenaRankRewardPro obj = (ArenaRankRewardPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaRankRewardPro");
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Slot 1 is the object and slot 2 the string passed to SetData; nothing is pushed, so 0 is
		// returned.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ArenaRankRewardPro obj = (ArenaRankRewardPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArenaRankRewardPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
