/*
 * Exposes the plain .NET class PopPanel to Lua, with a parameterless constructor and two int
 * fields, tPanelId and tValue. Register passes these tables to LuaScriptMgr.RegisterLib with
 * object as the base type. Each field has a getter and a setter. Both check that slot 1 holds a
 * wrapped PopPanel before they touch the field.
 */
using LuaInterface;

public class PopPanelWrap
{
	public PopPanelWrap() { }
	static System.Type classType = typeof(PopPanel);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] m_methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreatePopPanel),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] m_fields = new LuaField[]
		{
			new LuaField("tPanelId", get_tPanelId, set_tPanelId),
			new LuaField("tValue", get_tValue, set_tValue)
		};

		// Because the base type is object, PopPanel's Lua table has no wrapped parent class.
		LuaScriptMgr.RegisterLib(L, "PopPanel", typeof(PopPanel), m_methods, m_fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePopPanel(System.IntPtr L)
	{
		// Only the call PopPanel.New() with no arguments creates an object. Any value passed to
		// New, even nil, makes the count non-zero and raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PopPanel obj = new PopPanel();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: PopPanel.New");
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
	static int get_tPanelId(System.IntPtr L)
	{
		// GetLuaObject yields null when slot 1 is not a wrapped object. The branch then reports an
		// unknown member for a table, and an index on nil for anything else.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanel obj = (PopPanel)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelId");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tPanelId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanel obj = (PopPanel)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tPanelId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanel obj = (PopPanel)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tPanelId");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tPanelId on a nil value");
			}
		}

		// The new value sits at slot 3, after the object and the key. The (int) cast drops any
		// fraction, so 4.5 becomes 4.
		obj.tPanelId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tValue(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PopPanel obj = (PopPanel)o;

		if (obj == null)
		{
			if (LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tValue");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index tValue on a nil value");
			}
		}

		// tValue uses the same int conversion as tPanelId.
		obj.tValue = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
}
