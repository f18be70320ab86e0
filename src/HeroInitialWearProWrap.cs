/*
 * Exposes HeroInitialWearPro to Lua scripts through LuaInterface. Register builds a table of
 * Lua-callable methods and a table of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the name "HeroInitialWearPro". Each callback reads its arguments
 * from the Lua stack of state L and returns how many values it pushed back. Field callbacks find
 * the target object in stack slot 1, and setters read the new value from slot 3 as a number cast
 * to int. Register must run on a state before Lua code can call New or read or write any of these
 * fields.
 */
using System;
using LuaInterface;

public class HeroInitialWearProWrap
{
	/// <summary>
	/// Cached once per type load and pushed unchanged by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(HeroInitialWearPro);

	public static void Register(IntPtr L)
	{
		// Lua names map to C# callbacks here, and "New" reaches the constructor wrapper rather
		// than a method of HeroInitialWearPro.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroInitialWearPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs the getter and setter for one int field, and the string is the key Lua
		// code uses to index the object.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tHeroProId", get_tHeroProId, set_tHeroProId),
			new LuaField("tIfWear", get_tIfWear, set_tIfWear),
			new LuaField("tEquipPatr", get_tEquipPatr, set_tEquipPatr),
			new LuaField("tWearLv", get_tWearLv, set_tWearLv),
			new LuaField("tEquipProId", get_tEquipProId, set_tEquipProId),
			new LuaField("tEquipGrade", get_tEquipGrade, set_tEquipGrade),
		};

		// Only the names listed in the two tables above become reachable from Lua for this type.
		LuaScriptMgr.RegisterLib(L, "HeroInitialWearPro", typeof(HeroInitialWearPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroInitialWearPro(IntPtr L)
	{
		// The stack height equals the number of arguments Lua passed, since nothing has been
		// pushed yet.
		int count = LuaDLL.lua_gettop(L);

		// The argument count picks the constructor: New() uses the parameterless one, and New(s)
		// with one argument passes s as a string. Two or more arguments fall through to the error.
		if (count == 0)
		{
			HeroInitialWearPro obj = new HeroInitialWearPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroInitialWearPro obj = new HeroInitialWearPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return, so the return 0 below is not
			// reached on this path.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroInitialWearPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// A single result, the Type object, is pushed for Lua to receive.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tHeroProId(IntPtr L)
	{
		// Slot 1 holds the indexed value, and obj is null when that value is not a wrapped C#
		// object.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			// The Lua type of slot 1 only selects the wording of the error: a plain table reports
			// an unknown member, anything else reports indexing nil. Either branch raises a Lua
			// error, so obj is not dereferenced when null.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}

		// The field value is pushed and one result is returned to Lua.
		LuaScriptMgr.Push(L, obj.tHeroProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfWear(IntPtr L)
	{
		// Same lookup and error handling as get_tHeroProId, applied to tIfWear.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfWear");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfWear on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIfWear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEquipPatr(IntPtr L)
	{
		// Same pattern as get_tHeroProId, for tEquipPatr.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEquipPatr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEquipPatr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEquipPatr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tWearLv(IntPtr L)
	{
		// Same pattern as get_tHeroProId, for tWearLv.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWearLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWearLv on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tWearLv);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEquipProId(IntPtr L)
	{
		// Same pattern as get_tHeroProId, for tEquipProId.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEquipProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEquipProId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEquipProId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tEquipGrade(IntPtr L)
	{
		// Same pattern as get_tHeroProId, for tEquipGrade.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEquipGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEquipGrade on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tEquipGrade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tHeroProId(IntPtr L)
	{
		// Setters resolve the target from slot 1 with the same null and error handling as the
		// getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tHeroProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tHeroProId on a nil value");
			}
		}

		// The new value comes from slot 3, and slot 2 is not read. The cast to int truncates
		// toward zero, so assigning 2.9 from Lua stores 2 and -1.5 stores -1.
		obj.tHeroProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfWear(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfWear");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfWear on a nil value");
			}
		}

		// Same slot-3 read and int truncation as set_tHeroProId.
		obj.tIfWear = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEquipPatr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEquipPatr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEquipPatr on a nil value");
			}
		}

		// Same slot-3 read and int truncation as set_tHeroProId.
		obj.tEquipPatr = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tWearLv(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWearLv");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWearLv on a nil value");
			}
		}

		// Same slot-3 read and int truncation as set_tHeroProId.
		obj.tWearLv = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEquipProId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEquipProId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEquipProId on a nil value");
			}
		}

		// Same slot-3 read and int truncation as set_tHeroProId.
		obj.tEquipProId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tEquipGrade(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tEquipGrade");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tEquipGrade on a nil value");
			}
		}

		// Same slot-3 read and int truncation as set_tHeroProId. No value is returned to Lua.
		obj.tEquipGrade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Exactly two arguments are required, self and one string, as in obj:SetData(s). Any other
		// count fails before obj is fetched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The type name is passed so that a mismatched or missing self can be reported under that
		// name.
		HeroInitialWearPro obj = (HeroInitialWearPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroInitialWearPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		// Only self is accepted, as in obj:GetKey().
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroInitialWearPro obj = (HeroInitialWearPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroInitialWearPro");
		System.Object o = obj.GetKey();
		// GetKey returns object, so PushVarObject chooses how to push it based on the runtime
		// value.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
