/*
 * Exposes OA_NewPro to Lua scripts through LuaInterface. Register hands LuaScriptMgr.RegisterLib a
 * table of callable methods and a table of field accessors under the Lua name "OA_NewPro". Every
 * callback receives the Lua state pointer, reads its arguments from the Lua stack by index, pushes
 * any results back, and returns how many values it pushed. Getters and setters share one shape:
 * take the object from stack slot 1, raise a Lua error when nothing is found there, then read or
 * write a single field. The only state the callbacks share is the cached classType.
 */
using System;
using LuaInterface;

public class OA_NewProWrap
{
	/// <summary>
	/// Cached once for the class and returned by GetClassType, so Lua can get the Type object
	/// without a reflection call each time.
	/// </summary>
	private static Type classType = typeof(OA_NewPro);

	/// <summary>
	/// Must run against a live Lua state before any script uses OA_NewPro, because the methods and
	/// fields below reach Lua only through this registration.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each string is the key Lua code uses to reach the callback; "New" is the Lua-side
		// constructor and is backed by _CreateOA_NewPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateOA_NewPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Twelve field entries, each pairing a Lua key with a getter and a setter; a field left
		// out of this table cannot be read or assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tOAIndex", get_tOAIndex, set_tOAIndex),
			new LuaField("tOpenFullTime", get_tOpenFullTime, set_tOpenFullTime),
			new LuaField("tCloseFullTime", get_tCloseFullTime, set_tCloseFullTime),
			new LuaField("tPanelShowDelayDay", get_tPanelShowDelayDay, set_tPanelShowDelayDay),
			new LuaField("tPeriods", get_tPeriods, set_tPeriods),
			new LuaField("tName", get_tName, set_tName),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tDayReset", get_tDayReset, set_tDayReset),
			new LuaField("tValue1", get_tValue1, set_tValue1),
			new LuaField("tValue3", get_tValue3, set_tValue3),
			new LuaField("tValue4", get_tValue4, set_tValue4),
			new LuaField("rewardGoods", get_rewardGoods, set_rewardGoods),
		};

		// typeof(object) is passed as the base type, so OA_NewPro is registered with no
		// Lua-visible parent apart from the root object type.
		LuaScriptMgr.RegisterLib(L, "OA_NewPro", typeof(OA_NewPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOA_NewPro(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here equals the number of
		// arguments New received; that count selects the constructor overload.
		int count = LuaDLL.lua_gettop(L);

		// For example, OA_NewPro.New() arrives with a count of 0 and uses the parameterless
		// constructor.
		if (count == 0)
		{
			OA_NewPro obj = new OA_NewPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// For example, OA_NewPro.New("x") arrives with a count of 1, reads "x" from slot 1 and
			// passes it to the string constructor.
			string str = LuaScriptMgr.GetString(L, 1);
			OA_NewPro obj = new OA_NewPro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Two or more arguments fall through to here. luaL_error raises a Lua error, so the return
		// 0 after it is not reached in standard Lua.
		LuaDLL.luaL_error(L, "invalid arguments to method: OA_NewPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type, so one value is returned.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOAIndex(IntPtr L)
	{
		// In a field read, slot 1 holds the object being indexed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		// A null result means slot 1 held no OA_NewPro. A table there gets the unknown-member
		// message and any other value gets the nil-index message. In standard Lua, luaL_error does
		// not return, so the dereference below runs only with a non-null obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOAIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOAIndex on a nil value");
			}
		}

		// The Push overload is picked at compile time from the field's C# type.
		LuaScriptMgr.Push(L, obj.tOAIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpenFullTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOpenFullTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOpenFullTime on a nil value");
			}
		}

		// tOpenFullTime is a string, matching the GetString call in its setter.
		LuaScriptMgr.Push(L, obj.tOpenFullTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCloseFullTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCloseFullTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCloseFullTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCloseFullTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPanelShowDelayDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelShowDelayDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelShowDelayDay on a nil value");
			}
		}

		// tPanelShowDelayDay is pushed as a number; its setter truncates incoming values to int.
		LuaScriptMgr.Push(L, obj.tPanelShowDelayDay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPeriods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPeriods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPeriods on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPeriods);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// tName is pushed as a string, the same type its setter reads with GetString.
		LuaScriptMgr.Push(L, obj.tName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDayReset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDayReset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDayReset on a nil value");
			}
		}

		// tDayReset goes through the same int overload of Push as the other numeric fields.
		LuaScriptMgr.Push(L, obj.tDayReset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tValue1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tValue3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue4 on a nil value");
			}
		}

		// tValue4 follows the numeric getter pattern: fetch the object, check for null, push one
		// value.
		LuaScriptMgr.Push(L, obj.tValue4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardGoods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGoods on a nil value");
			}
		}

		// rewardGoods is a RewardGoodPro object, not a number or string, so it goes through
		// PushObject instead of Push.
		LuaScriptMgr.PushObject(L, obj.rewardGoods);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOAIndex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOAIndex");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOAIndex on a nil value");
			}
		}

		// The value being assigned is read from stack slot 3. GetNumber yields a double, and the
		// int cast truncates toward zero, so 2.9 stores 2 and -2.9 stores -2. The setter returns 0
		// because it pushes nothing.
		obj.tOAIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpenFullTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tOpenFullTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tOpenFullTime on a nil value");
			}
		}

		// String fields read slot 3 with GetString rather than GetNumber, so no truncation
		// applies.
		obj.tOpenFullTime = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCloseFullTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCloseFullTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCloseFullTime on a nil value");
			}
		}

		// tCloseFullTime is stored as a string, the same way as tOpenFullTime.
		obj.tCloseFullTime = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPanelShowDelayDay(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelShowDelayDay");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelShowDelayDay on a nil value");
			}
		}

		// Same truncating cast as the other int setters, for example 3.5 stores 3.
		obj.tPanelShowDelayDay = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPeriods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPeriods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPeriods on a nil value");
			}
		}

		obj.tPeriods = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tName on a nil value");
			}
		}

		// tName takes the slot 3 value as a string.
		obj.tName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
			}
		}

		obj.tType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDayReset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDayReset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDayReset on a nil value");
			}
		}

		// tDayReset stores the truncated int of the number in slot 3.
		obj.tDayReset = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue1 on a nil value");
			}
		}

		obj.tValue1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue3 on a nil value");
			}
		}

		obj.tValue3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tValue4 on a nil value");
			}
		}

		// tValue4 is the last of the int fields and uses the same cast.
		obj.tValue4 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardGoods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OA_NewPro obj = (OA_NewPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name rewardGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index rewardGoods on a nil value");
			}
		}

		// GetNetObject is given the expected type RewardGoodPro, so the value in slot 3 is fetched
		// and cast as that type.
		obj.rewardGoods = (RewardGoodPro)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardGoodPro));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Exactly one argument is required, namely the instance itself, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf receives the Lua type name, which it can use when reporting a wrong
		// self argument.
		OA_NewPro obj = (OA_NewPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "OA_NewPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject chooses how to push it from the runtime type of
		// the value.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Two arguments are required, the instance and one string, as in obj:SetData(s).
		LuaScriptMgr.CheckArgsCount(L, 2);
		OA_NewPro obj = (OA_NewPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "OA_NewPro");
		// The string argument sits in slot 2, just after self.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		// SetData pushes no result, so the callback returns 0.
		return 0;
	}
}
