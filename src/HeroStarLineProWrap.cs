/*
 * Exposes HeroStarLinePro to Lua scripts. Register builds one table of method callbacks and one
 * table of field getter/setter pairs, then passes both to LuaScriptMgr.RegisterLib under the name
 * "HeroStarLinePro". Each callback reads its arguments from the Lua stack of state L, calls the
 * managed object or a static method, pushes any result and returns how many values it pushed.
 * Field accessors expect the target object in stack slot 1, and setters read the new value from
 * slot 3. AttrId, AttrValue and AttrFactor are registered with a null setter, so Lua can read them
 * but cannot assign them.
 */
using LuaInterface;

public class HeroStarLineProWrap
{
	public static void Register(System.IntPtr L)
	{
		// The "New" entry maps to _CreateHeroStarLinePro, so Lua code builds instances with
		// HeroStarLinePro.New(...) rather than a C# constructor call.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetHeroStarLineProById", GetHeroStarLineProById),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateHeroStarLinePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter with an optional setter. The t-prefixed fields are
		// read-write, and the Attr fields pass null as their setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tLineId", get_tLineId, set_tLineId),
			new LuaField("tAttId", get_tAttId, set_tAttId),
			new LuaField("tAttValue", get_tAttValue, set_tAttValue),
			new LuaField("tAttFactor", get_tAttFactor, set_tAttFactor),
			new LuaField("AttrId", get_AttrId, null),
			new LuaField("AttrValue", get_AttrValue, null),
			new LuaField("AttrFactor", get_AttrFactor, null),
		};

		// typeof(object) is passed as the base type, so the registered type is linked to no other
		// wrapped class.
		LuaScriptMgr.RegisterLib(L, "HeroStarLinePro", typeof(HeroStarLinePro), regs, fields, typeof(object));
	}

	/// <summary>
	/// Cached once and pushed by GetClassType, so each call reuses the same Type instance.
	/// </summary>
	static System.Type classType = typeof(HeroStarLinePro);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroStarLinePro(System.IntPtr L)
	{
		// The number of values on the stack selects the constructor overload. New() gives count 0
		// and uses the parameterless constructor. New("x") gives count 1 and uses the string
		// constructor. Any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			HeroStarLinePro obj = new HeroStarLinePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			HeroStarLinePro obj = new HeroStarLinePro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Reaching this branch means no overload matched, so an error is raised instead of
			// creating an object.
			LuaDLL.luaL_error(L, "invalid arguments to method: HeroStarLinePro.New");
		}

		// Only the error branch arrives here. It pushes nothing, so it reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tLineId(System.IntPtr L)
	{
		// Slot 1 holds the receiver. The object comes back null when slot 1 is not a mapped C#
		// object. The type check below then tells a plain Lua table apart from nil, so each case
		// gets its own error message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLineId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLineId on a nil value");
			}
		}

		// Every getter pushes exactly one value and returns 1. The other getters follow the same
		// pattern.
		LuaScriptMgr.Push(L, obj.tLineId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tAttFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AttrId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AttrValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AttrFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AttrFactor on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AttrFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tLineId(System.IntPtr L)
	{
		// Setters use the same receiver lookup and error messages as the getters, so a nil or
		// table receiver fails the same way.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tLineId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tLineId on a nil value");
			}
		}

		// The new value comes from slot 3 as a Lua number and is cast to int, which truncates
		// toward zero. For example, 2.9 is stored as 2 and -1.5 as -1. Setters return 0 because
		// they push nothing.
		obj.tLineId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttId on a nil value");
			}
		}

		obj.tAttId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttValue");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttValue on a nil value");
			}
		}

		obj.tAttValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttFactor(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAttFactor");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAttFactor on a nil value");
			}
		}

		obj.tAttFactor = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Exactly two arguments are required: the receiver and the string. GetNetObjectSelf checks
		// slot 1 against the type name "HeroStarLinePro".
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroStarLinePro obj = (HeroStarLinePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarLinePro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroStarLineProById(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// This is a static call, so slot 1 holds the id instead of a receiver, and the number is
		// truncated to int.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		System.Collections.Generic.List<HeroStarLinePro> o = HeroStarLinePro.GetHeroStarLineProById(arg0);
		// The whole List<HeroStarLinePro> is pushed as a single value, so the call returns one
		// result no matter how many entries the list has.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HeroStarLinePro obj = (HeroStarLinePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "HeroStarLinePro");
		object o = obj.GetKey();
		// GetKey is typed as object, so PushVarObject pushes the value according to its runtime
		// type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
