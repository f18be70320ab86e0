/*
 * Exposes the plain .NET class PopPanelPro to Lua, with a constructor, two methods and nine
 * read/write fields. Register passes these tables to LuaScriptMgr.RegisterLib with object as the
 * base type. Unlike the component wrappers, the methods fetch self with GetNetObjectSelf. Each
 * field has a getter and a setter that share one null check. The getter pushes the current value
 * onto the stack. The setter reads the new value from slot 3 and converts it to the field's type:
 * int fields go through GetNumber with an int cast, string fields through GetString, and the
 * string array through GetArrayString.
 */
using System;
using LuaInterface;

public class PopPanelProWrap
{
	public PopPanelProWrap() { }
	/// <summary>
	/// Pushed unchanged by GetClassType, so every call returns the same Type object.
	/// </summary>
	static System.Type classType = typeof(PopPanelPro);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] m_methods = new LuaMethod[]
		{
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreatePopPanelPro),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] m_fields = new LuaField[]
		{
			new LuaField("tID", get_tID, set_tID),
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tPopIndex", get_tPopIndex, set_tPopIndex),
			new LuaField("tURL", get_tURL, set_tURL),
			new LuaField("tSpecial", get_tSpecial, set_tSpecial),
			new LuaField("tIsShow", get_tIsShow, set_tIsShow),
			new LuaField("tCondition", get_tCondition, set_tCondition),
			new LuaField("tConditionValue", get_tConditionValue, set_tConditionValue),
			new LuaField("getConditionValues", get_getConditionValues, set_getConditionValues),
		};

		// Because the base type is object, PopPanelPro's Lua table has no wrapped parent class.
		LuaScriptMgr.RegisterLib(L, "PopPanelPro", typeof(PopPanelPro), m_methods, m_fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePopPanelPro(System.IntPtr L)
	{
		// The constructor overload is picked from the number of values on the Lua stack. For
		// example, PopPanelPro.New() uses the parameterless constructor, and PopPanelPro.New("x")
		// passes "x" to the string constructor.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PopPanelPro obj = new PopPanelPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			PopPanelPro obj = new PopPanelPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other number of arguments, such as two, is reported as an error instead of
			// picking an overload.
			LuaDLL.luaL_error(L, "invalid arguments to method: PopPanelPro.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tID(System.IntPtr L)
	{
		// GetLuaObject returns null when slot 1 does not hold a wrapped object. The branches below
		// then report either an unknown member, when slot 1 is a table, or an index on nil. Every
		// accessor in this class repeats this check.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tID");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tID on a nil value");
			}
		}

		// tID is pushed as a number.
		LuaScriptMgr.Push(L, obj.tID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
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
	static int get_tPopIndex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPopIndex");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tPopIndex on a nil value");
			}
		}

		// tPopIndex holds a string, matching GetString in its setter, even though the name reads
		// like an index.
		LuaScriptMgr.Push(L, obj.tPopIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tURL(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tURL");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tURL on a nil value");
			}
		}

		// tURL is pushed as a string.
		LuaScriptMgr.Push(L, obj.tURL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tSpecial(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecial");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecial on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tSpecial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIsShow(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsShow");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tIsShow on a nil value");
			}
		}

		// tIsShow is pushed as a number, not a boolean; its setter stores an int.
		LuaScriptMgr.Push(L, obj.tIsShow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tCondition(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCondition");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tCondition on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tCondition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tConditionValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConditionValue");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tConditionValue on a nil value");
			}
		}

		// tConditionValue is a single string, while getConditionValues holds a string array.
		LuaScriptMgr.Push(L, obj.tConditionValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getConditionValues(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getConditionValues");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index getConditionValues on a nil value");
			}
		}

		// PushArray hands the whole string array to Lua, instead of the scalar Push used by the
		// other getters.
		LuaScriptMgr.PushArray(L, obj.getConditionValues);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tID(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tID");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tID on a nil value");
			}
		}

		// Slot 3 holds the assigned value. The (int) cast drops any fraction, so 2.9 is stored as
		// 2.
		obj.tID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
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
	static int set_tPopIndex(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPopIndex");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tPopIndex on a nil value");
			}
		}

		// Read as a string, so the Lua side assigns text here, not a number.
		obj.tPopIndex = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tURL(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tURL");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tURL on a nil value");
			}
		}

		obj.tURL = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tSpecial(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tSpecial");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tSpecial on a nil value");
			}
		}

		// tSpecial, tIsShow and tCondition take the same int conversion as tID.
		obj.tSpecial = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIsShow(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIsShow");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tIsShow on a nil value");
			}
		}

		obj.tIsShow = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tCondition(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tCondition");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tCondition on a nil value");
			}
		}

		obj.tCondition = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tConditionValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tConditionValue");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tConditionValue on a nil value");
			}
		}

		// Read with GetString, like tPopIndex and tURL.
		obj.tConditionValue = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getConditionValues(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanelPro obj = (PopPanelPro)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name getConditionValues");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index getConditionValues on a nil value");
			}
		}

		// GetArrayString converts the Lua value at slot 3 into a string array for the field.
		obj.getConditionValues = LuaScriptMgr.GetArrayString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(System.IntPtr L)
	{
		// GetKey takes only the instance, so exactly one argument is required.
		LuaScriptMgr.CheckArgsCount(L, 1);
		PopPanelPro obj = (PopPanelPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "PopPanelPro");
		object o = obj.GetKey();
		// GetKey returns object, so PushVarObject converts the result according to its runtime
		// type.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(System.IntPtr L)
	{
		// SetData takes the instance plus one string, so exactly two arguments are required. The
		// string is read from slot 2 with GetLuaString.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PopPanelPro obj = (PopPanelPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "PopPanelPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}
}
