/*
 * Exposes RandomGatePro to Lua scripts: Register installs a table named RandomGatePro whose
 * methods and fields are backed by the static callbacks below. Each callback receives the Lua
 * state and reads its arguments from the Lua stack. It then either acts on the RandomGatePro
 * object at stack slot 1 or builds a new one, and returns how many values it pushed back. Field
 * getters push one value and setters push none, and all five integer fields go through the same
 * null check before access. Register has to run on a state before scripts can call New, GetKey or
 * SetData, or touch the fields.
 */
using System;
using LuaInterface;

public class RandomGateProWrap
{
    public RandomGateProWrap()
    {
    }


	/// <summary>
	/// Cached Type handed to Lua by GetClassType, so each call pushes the same Type object.
	/// </summary>
	static Type classType = typeof(RandomGatePro);

	public static void Register(IntPtr L)
	{
		// The names in this array are what scripts call; New maps to the constructor callback
		// rather than to a method of RandomGatePro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateRandomGatePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with its getter and setter, so reads and writes of tId
		// and the other fields from Lua go through the matching callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tId", get_tId, set_tId),
			new LuaField("tCommonGateId", get_tCommonGateId, set_tCommonGateId),
			new LuaField("tNeedBaseLv", get_tNeedBaseLv, set_tNeedBaseLv),
			new LuaField("tCostEnergyNum", get_tCostEnergyNum, set_tCostEnergyNum),
			new LuaField("tDoubleCostEnergyNum", get_tDoubleCostEnergyNum, set_tDoubleCostEnergyNum),
		};

		// The last argument records object as the base type for the library.
		LuaScriptMgr.RegisterLib(L, "RandomGatePro", typeof(RandomGatePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRandomGatePro(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The constructor is chosen by argument count alone: no arguments calls the parameterless
		// constructor, one argument is read as a string and passed to the string constructor, and
		// any other count raises a Lua error.
		if (count == 0)
		{
			RandomGatePro obj = new RandomGatePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string d_type = LuaScriptMgr.GetString(L, 1);
			RandomGatePro obj = new RandomGatePro(d_type);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: RandomGatePro.New");
		// Reached only if luaL_error returns; no value is pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tId(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A null result is split by its Lua type, so a
		// table gets an unknown-member message and anything else, such as nil, gets the nil-index
		// message. The same check opens every getter and setter in this class.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;
		
		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCommonGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCommonGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCommonGateId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCommonGateId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tNeedBaseLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedBaseLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedBaseLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tNeedBaseLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostEnergyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostEnergyNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostEnergyNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCostEnergyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDoubleCostEnergyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDoubleCostEnergyNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDoubleCostEnergyNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDoubleCostEnergyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tId on a nil value");
			}
		}

		// The new value is taken from slot 3, with slot 2 left unread; the (int) cast drops any
		// fraction, so 3.7 is stored as 3 and -2.5 as -2.
		obj.tId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCommonGateId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCommonGateId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCommonGateId on a nil value");
			}
		}

		obj.tCommonGateId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tNeedBaseLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tNeedBaseLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tNeedBaseLv on a nil value");
			}
		}

		obj.tNeedBaseLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostEnergyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostEnergyNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostEnergyNum on a nil value");
			}
		}

		obj.tCostEnergyNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDoubleCostEnergyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RandomGatePro obj = (RandomGatePro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDoubleCostEnergyNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDoubleCostEnergyNum on a nil value");
			}
		}

		obj.tDoubleCostEnergyNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// CheckArgsCount requires exactly one stack value, the receiver, which GetNetObjectSelf
		// reads from slot 1 before the cast to RandomGatePro.
		RandomGatePro obj = (RandomGatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomGatePro");
		object o = obj.GetKey();
		// GetKey's result is typed object here, so it goes through PushVarObject rather than a
		// typed Push.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two stack values are required: the receiver in slot 1 and the string in slot 2 that is
		// handed to SetData. Nothing is pushed back, hence the return of 0.
		LuaScriptMgr.CheckArgsCount(L, 2);
		RandomGatePro obj = (RandomGatePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RandomGatePro");
		string d_type = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(d_type);
		return 0;
	}
}
