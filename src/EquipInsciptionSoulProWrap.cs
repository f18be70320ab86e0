/*
 * Exposes the EquipInsciptionSoulPro class to Lua scripts through LuaInterface. Register builds
 * one table of method callbacks and one table of field accessors and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "EquipInsciptionSoulPro". Each callback reads its
 * arguments from the Lua stack of state L, calls into the managed object, pushes any results and
 * returns how many values it pushed. Every field getter and setter follows the same steps: take
 * the instance from stack slot 1, raise a Lua error if there is none, then read or write the
 * member. Register has to run on a state before scripts refer to that name.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class EquipInsciptionSoulProWrap
{
	public EquipInsciptionSoulProWrap() { }
	/// <summary>
	/// Computed once when the class is first used; GetClassType pushes this cached Type instead of
	/// looking it up on each call.
	/// </summary>
	static Type classType = typeof(EquipInsciptionSoulPro);

	/// <summary>
	/// Runs once per Lua state; after it, scripts reach the methods and fields below through the
	/// global library name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The Lua name "New" is bound to _CreateEquipInsciptionSoulPro, so scripts construct
		// instances with EquipInsciptionSoulPro.New(...) rather than through a C# constructor
		// name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetEquipInsciptionSoulProListById", GetEquipInsciptionSoulProListById),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateEquipInsciptionSoulPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The last three entries pass null as the setter, so AttrId, AttrValue and AttrFactor can
		// be read from Lua but have no write path here, unlike the seven t-prefixed members.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tSoulId", get_tSoulId, set_tSoulId),  
			new LuaField("tConsumeId", get_tConsumeId, set_tConsumeId),  
			new LuaField("tAttId", get_tAttId, set_tAttId),  
			new LuaField("tAttValue", get_tAttValue, set_tAttValue),  
			new LuaField("tAttFactor", get_tAttFactor, set_tAttFactor),  
			new LuaField("tStrIcon", get_tStrIcon, set_tStrIcon),  
			new LuaField("tname", get_tname, set_tname),  
			new LuaField("AttrId", get_AttrId, null), 
			new LuaField("AttrValue", get_AttrValue, null), 
			new LuaField("AttrFactor", get_AttrFactor, null), 
		};

		// typeof(object) is passed as the base type, so no other wrapped class sits between this
		// one and object in the Lua-side hierarchy.
		LuaScriptMgr.RegisterLib(L, "EquipInsciptionSoulPro", typeof(EquipInsciptionSoulPro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipInsciptionSoulPro(IntPtr L)
	{
		// The stack height equals the number of arguments the script passed to New, and it selects
		// the constructor overload.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the default constructor is used; one argument selects the string
		// constructor; any other count raises a Lua error.
		if (count == 0)
		{
			EquipInsciptionSoulPro obj = new EquipInsciptionSoulPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The single argument is read as a string from slot 1, so a script calls New(text)
			// with one value.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			EquipInsciptionSoulPro obj = new EquipInsciptionSoulPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// The error message names the Lua-visible method so the script author can find the bad
			// call.
			LuaDLL.luaL_error(L, "invalid arguments to method: EquipInsciptionSoulPro.New");
		}

		// Reached only after the error branch; returning 0 tells Lua that no values were pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSoulId(IntPtr L)
	{
		// Slot 1 holds the object being indexed; if it is some other managed type, the cast on the
		// next line throws InvalidCastException instead of producing null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means a script looked up a name this wrapper does not know, while
			// anything else, such as nil, is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSoulId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSoulId on a nil value");
			}
		}

		// The member value is pushed and 1 is returned because a getter always yields exactly one
		// value.
		LuaScriptMgr.Push(L, obj.tSoulId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}

		// Same pattern as get_tSoulId; only the member read and the error text change.
		LuaScriptMgr.Push(L, obj.tConsumeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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
	static int get_tAttValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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

		// Same pattern as get_tSoulId; only the member read and the error text change.
		LuaScriptMgr.Push(L, obj.tAttValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAttFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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
	static int get_tStrIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}

		// Same pattern, pushing the string member tStrIcon.
		LuaScriptMgr.Push(L, obj.tStrIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tname on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tname);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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

		// AttrId is one of the read-only members; this getter is its only accessor.
		LuaScriptMgr.Push(L, obj.AttrId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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
	static int get_AttrFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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

		// Read-only like AttrId; there is no matching set_AttrFactor.
		LuaScriptMgr.Push(L, obj.AttrFactor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSoulId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSoulId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSoulId on a nil value");
			}
		}

		// The new value sits in slot 3 of the assignment call. GetNumber returns a double and the
		// int cast truncates toward zero, so 3.9 assigned from Lua is stored as 3 and -2.5 as -2.
		obj.tSoulId = (int)LuaScriptMgr.GetNumber(L, 3);
		// A setter pushes nothing, so it returns 0.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConsumeId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConsumeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tConsumeId on a nil value");
			}
		}

		obj.tConsumeId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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
	static int set_tAttValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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

		// Same int truncation as set_tSoulId applies to tAttValue.
		obj.tAttValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAttFactor(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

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
	static int set_tStrIcon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}

		// String members take slot 3 as a string and skip the numeric cast.
		obj.tStrIcon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tname on a nil value");
			}
		}

		obj.tname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects exactly two stack values, the instance and the text, which matches a colon call
		// obj:SetData(s) in Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 must hold the instance; the type name is passed so the helper can name the
		// expected class in any error it reports.
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipInsciptionSoulPro");
		// The argument is read with GetLuaString from slot 2 and passed to the managed SetData,
		// which fills the object in place; nothing is pushed back.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipInsciptionSoulProListById(IntPtr L)
	{
		// A static call, so the id is the only stack value and there is no self argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is truncated to int, so an id of 7.8 looks up 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		List<EquipInsciptionSoulPro> o = EquipInsciptionSoulPro.GetEquipInsciptionSoulProListById(arg0);
		// The whole List is pushed as a single object, so Lua receives one value instead of a
		// table of elements.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		EquipInsciptionSoulPro obj = (EquipInsciptionSoulPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipInsciptionSoulPro");
		// GetKey is typed as object, so PushVarObject is used to push whatever runtime value comes
		// back.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
