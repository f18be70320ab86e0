/*
 * Exposes the RechargePro type to Lua scripts through the LuaInterface bridge. Register hands a
 * method table and a field table to LuaScriptMgr.RegisterLib, after which Lua code can call
 * RechargePro.New, GetClassType, SetData and GetKey and can read or assign the listed fields.
 * Every entry point is a static callback that gets the Lua state pointer, reads its arguments from
 * the Lua stack by index, and returns how many values it pushed back. Field getters take the
 * target object from stack index 1 and push one value. Setters take the object from index 1 and
 * the new value from index 3 and push nothing. The only shared state is the Type cached in
 * classType.
 */
using LuaInterface;

/// <summary>
/// Holds no instance state; every callback is static and works only on the Lua stack it is given.
/// </summary>
public class RechargeProWrap
{
	public RechargeProWrap()
	{
	}

	/// <summary>
	/// Computed once when the class is first used, so GetClassType pushes this same Type object on
	/// every call instead of evaluating typeof each time.
	/// </summary>
	private static System.Type classType = typeof(RechargePro);

	/// <summary>
	/// Must run against a Lua state before any script touches RechargePro, because the names below
	/// exist in Lua only after RegisterLib installs them. Each LuaMethod pairs a Lua-visible name
	/// with its callback; New is backed by _CreateRechargePro rather than by a member named New.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateRechargePro),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each LuaField binds one Lua property name to a getter and a setter; all 19 fields here
		// are read-write. The same name also appears in both callbacks' error messages, so
		// renaming a field means editing this entry, its getter and its setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tRechargeId", get_tRechargeId, set_tRechargeId),
			new LuaField("tRechargerType", get_tRechargerType, set_tRechargerType),
			new LuaField("tUiOrder", get_tUiOrder, set_tUiOrder),
			new LuaField("tStrName", get_tStrName, set_tStrName),
			new LuaField("tStrDesc", get_tStrDesc, set_tStrDesc),
			new LuaField("tStrIcon", get_tStrIcon, set_tStrIcon),
			new LuaField("tStrLabel", get_tStrLabel, set_tStrLabel),
			new LuaField("tCostRMB", get_tCostRMB, set_tCostRMB),
			new LuaField("tGetGoldNum", get_tGetGoldNum, set_tGetGoldNum),
			new LuaField("tCountLimit", get_tCountLimit, set_tCountLimit),
			new LuaField("tExtraGoldNum", get_tExtraGoldNum, set_tExtraGoldNum),
			new LuaField("tGetDays", get_tGetDays, set_tGetDays),
			new LuaField("tDailyGetGoldNum", get_tDailyGetGoldNum, set_tDailyGetGoldNum),
			new LuaField("tIfShow", get_tIfShow, set_tIfShow),
			new LuaField("tSDKName", get_tSDKName, set_tSDKName),
			new LuaField("tShowPlatform", get_tShowPlatform, set_tShowPlatform),
			new LuaField("tGooglePlayId", get_tGooglePlayId, set_tGooglePlayId),
			new LuaField("tAppStoreId", get_tAppStoreId, set_tAppStoreId),
			new LuaField("tPriceShowType", get_tPriceShowType, set_tPriceShowType),
		};
		
		// The name given here is the one Lua code refers to; it is identical to the C# class name
		// and to the name passed to GetNetObjectSelf in SetData and GetKey.
		LuaScriptMgr.RegisterLib(L, "RechargePro", typeof(RechargePro), regs, fields, typeof(object));
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks a static method that native code calls back into, which
	/// ahead-of-time compiled Mono builds require for such callbacks; every callback below carries
	/// it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateRechargePro(System.IntPtr L)
    {
		// lua_gettop gives the argument count, which picks the constructor: 0 builds a default
		// instance, 1 passes the first argument as a string, anything else is an error. Example:
		// RechargePro.New() takes the first branch, RechargePro.New("a") the second, and
		// RechargePro.New("a", 2) falls through to luaL_error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RechargePro obj = new RechargePro();
			// Returning 1 tells Lua that one result, the pushed object, is on top of the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// The string read from argument 1 goes straight to RechargePro's one-argument
			// constructor.
			string str = LuaScriptMgr.GetString(L, 1);
			RechargePro obj = new RechargePro(str);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// luaL_error raises a Lua error carrying this message and, per the Lua C API, does not
		// return normally; the return 0 after it only gives the C# compiler a return on every
		// path.
		LuaDLL.luaL_error(L, "invalid arguments to method: RechargePro.New");
		return 0;
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
	{
		// Reads nothing from the stack, so any arguments passed are ignored; exactly one result is
		// returned.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRechargeId(System.IntPtr L)
	{
		// A field read reaches this callback with the indexed object at stack index 1;
		// GetLuaObject yields the CLR object behind it, or null, which the check below handles.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		// This is a reference cast: null passes through to the check below, while an object of
		// another CLR type would throw InvalidCastException before that check is reached.
		RechargePro obj = (RechargePro)o;
		
		// On null the message depends on the Lua type at index 1: a table gets "unknown member
		// name", any other type gets "attempt to index ... on a nil value".
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRechargeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRechargeId on a nil value");
			}
		}
		
		// Push picks its overload from the static type of the field; one value is returned to the
		// script.
		LuaScriptMgr.Push(L, obj.tRechargeId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tRechargerType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRechargerType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRechargerType on a nil value");
			}
		}
		
		// Same lookup and error handling as the tRechargeId getter; only the member name in both
		// messages and the pushed field differ.
		LuaScriptMgr.Push(L, obj.tRechargerType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tUiOrder(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUiOrder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUiOrder on a nil value");
			}
		}
		
		// Every getter follows this pattern, so a new field getter can be copied from any of them,
		// changing the name in both messages and the pushed member.
		LuaScriptMgr.Push(L, obj.tUiOrder);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
			}
		}
		
		// String fields use the same Push call as the int fields; the value pushed is whatever the
		// field holds at the moment of the read.
		LuaScriptMgr.Push(L, obj.tStrName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrDesc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tStrDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tStrIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tStrLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLabel on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tStrLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCostRMB(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostRMB");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostRMB on a nil value");
			}
		}
		
		// Unlike the other getters, this one sends the decimal field through PushValue instead of
		// a typed Push overload.
		LuaScriptMgr.PushValue(L, obj.tCostRMB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGetGoldNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGetGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGetGoldNum on a nil value");
			}
		}
		
		// The matching setter truncates fractional input before storing, so this getter returns an
		// integer such as 100 even after a script assigned 100.5.
		LuaScriptMgr.Push(L, obj.tGetGoldNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCountLimit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCountLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCountLimit on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tCountLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tExtraGoldNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExtraGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExtraGoldNum on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tExtraGoldNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGetDays(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGetDays");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGetDays on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tGetDays);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDailyGetGoldNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDailyGetGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDailyGetGoldNum on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tDailyGetGoldNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIfShow(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfShow on a nil value");
			}
		}
		
		// tIfShow holds a BoolEnum, which its setter reads back as a .NET object rather than
		// through GetNumber.
		LuaScriptMgr.Push(L, obj.tIfShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSDKName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSDKName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSDKName on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tSDKName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tShowPlatform(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowPlatform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowPlatform on a nil value");
			}
		}
		
		// tShowPlatform holds a MyRuntimePlatform value, handled like tIfShow: pushed here,
		// unboxed from a .NET object in its setter.
		LuaScriptMgr.Push(L, obj.tShowPlatform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tGooglePlayId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGooglePlayId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGooglePlayId on a nil value");
			}
		}
		
		// The store IDs here and in tAppStoreId are plain strings, read and written without any
		// format check.
		LuaScriptMgr.Push(L, obj.tGooglePlayId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tAppStoreId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAppStoreId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAppStoreId on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.tAppStoreId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tPriceShowType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPriceShowType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPriceShowType on a nil value");
			}
		}
		
		// Last getter; the setters below mirror these one for one, in the same field order as the
		// LuaField list.
		LuaScriptMgr.Push(L, obj.tPriceShowType);
		return 1;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRechargeId(System.IntPtr L)
	{
		// A field assignment reaches this callback with the object at index 1, the field name at
		// index 2 and the new value at index 3, which is why every setter reads its value from
		// index 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		// Same null handling and messages as this field's getter, so reads and writes on a missing
		// object report the same text.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRechargeId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRechargeId on a nil value");
			}
		}
		
		// The Lua number comes back as a double and the int cast truncates toward zero, e.g. 7.9
		// becomes 7 and -2.5 becomes -2; returning 0 means the assignment pushes nothing back to
		// Lua.
		obj.tRechargeId = (int)LuaScriptMgr.GetNumber(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tRechargerType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tRechargerType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tRechargerType on a nil value");
			}
		}
		
		// Same integer conversion as tRechargeId; the fractional part of a Lua value is dropped.
		obj.tRechargerType = (int)LuaScriptMgr.GetNumber(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tUiOrder(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tUiOrder");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tUiOrder on a nil value");
			}
		}
		
		obj.tUiOrder = (int)LuaScriptMgr.GetNumber(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrName on a nil value");
			}
		}
		
		// String setters take the value at index 3 through GetString with no length or content
		// check, so the field holds the text exactly as GetString returns it.
		obj.tStrName = LuaScriptMgr.GetString(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrDesc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrDesc on a nil value");
			}
		}
		
		// Same string path as tStrName; an empty string is stored as given.
		obj.tStrDesc = LuaScriptMgr.GetString(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrIcon(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrIcon on a nil value");
			}
		}
		
		obj.tStrIcon = LuaScriptMgr.GetString(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tStrLabel(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tStrLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tStrLabel on a nil value");
			}
		}
		
		obj.tStrLabel = LuaScriptMgr.GetString(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCostRMB(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCostRMB");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCostRMB on a nil value");
			}
		}
		
		// (decimal) here is an unboxing cast, so it succeeds only when GetNetObject returns a
		// boxed decimal; unlike the int fields, tCostRMB takes no GetNumber path.
		obj.tCostRMB = (decimal)LuaScriptMgr.GetNetObject(L, 3, typeof(decimal));		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGetGoldNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGetGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGetGoldNum on a nil value");
			}
		}
		
		// tGetGoldNum, tCountLimit, tExtraGoldNum, tGetDays and tDailyGetGoldNum all use this
		// GetNumber-and-truncate path, so assigning 100.5 stores 100.
		obj.tGetGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCountLimit(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCountLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tCountLimit on a nil value");
			}
		}
		
		// No range check is made: zero and negative numbers are stored as given after truncation,
		// e.g. -1 stays -1.
		obj.tCountLimit = (int)LuaScriptMgr.GetNumber(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tExtraGoldNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tExtraGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tExtraGoldNum on a nil value");
			}
		}
		
		obj.tExtraGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGetDays(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGetDays");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGetDays on a nil value");
			}
		}
		
		obj.tGetDays = (int)LuaScriptMgr.GetNumber(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDailyGetGoldNum(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDailyGetGoldNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDailyGetGoldNum on a nil value");
			}
		}
		
		obj.tDailyGetGoldNum = (int)LuaScriptMgr.GetNumber(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIfShow(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIfShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIfShow on a nil value");
			}
		}
		
		// The value at index 3 is fetched as a .NET object for typeof(BoolEnum) and then unboxed
		// by the cast, so its runtime value must unbox to BoolEnum.
		obj.tIfShow = (BoolEnum)LuaScriptMgr.GetNetObject(L, 3, typeof(BoolEnum));		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSDKName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSDKName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tSDKName on a nil value");
			}
		}
		
		obj.tSDKName = LuaScriptMgr.GetString(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tShowPlatform(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tShowPlatform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tShowPlatform on a nil value");
			}
		}
		
		// Same pattern as tIfShow, with the value fetched for typeof(MyRuntimePlatform) and
		// unboxed to that type.
		obj.tShowPlatform = (MyRuntimePlatform)LuaScriptMgr.GetNetObject(L, 3, typeof(MyRuntimePlatform));		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tGooglePlayId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tGooglePlayId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tGooglePlayId on a nil value");
			}
		}
		
		obj.tGooglePlayId = LuaScriptMgr.GetString(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tAppStoreId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tAppStoreId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tAppStoreId on a nil value");
			}
		}
		
		obj.tAppStoreId = LuaScriptMgr.GetString(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPriceShowType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		
		RechargePro obj = (RechargePro)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPriceShowType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tPriceShowType on a nil value");
			}
		}
		
		// tPriceShowType is a string field, written through GetString like the other text fields
		// and unlike the enum-typed tIfShow and tShowPlatform.
		obj.tPriceShowType = LuaScriptMgr.GetString(L, 3);		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// Exactly two arguments are required: the instance and the string, which is what a script
		// calling obj:SetData(s) with colon syntax passes.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves argument 1 to the RechargePro instance, given the class name
		// registered in Register.
		RechargePro obj = (RechargePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RechargePro");
		// The second argument is read as a Lua string and passed unchanged to RechargePro.SetData;
		// returning 0 gives the script no results.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// Only the receiver is expected, so obj:GetKey() passes the count check and a call with
		// any extra argument fails it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		RechargePro obj = (RechargePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "RechargePro");
		// GetKey's result is held as object, so PushVarObject pushes it according to whatever
		// runtime type the key has.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
