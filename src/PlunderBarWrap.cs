/*
 * Exposes the PlunderBar component to Lua. Register builds the method and field tables and hands
 * them to LuaScriptMgr.RegisterLib under the Lua name PlunderBar. After that, Lua calls reach the
 * static callbacks below. Each callback reads its arguments from the Lua stack by position and
 * returns how many values it pushed back. Methods expect the instance at slot 1. Field setters
 * read the new value from slot 3, after the object and the key.
 */
using LuaInterface;

public class PlunderBarWrap
{
	public PlunderBarWrap() { }
	/// <summary>
	/// Cached once per class and pushed unchanged by GetClassType, so Lua always receives the same
	/// Type object.
	/// </summary>
	static System.Type classType = typeof(PlunderBar);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] m_methods = new LuaMethod[]
		{
			new LuaMethod("InitBar", InitBar),
			new LuaMethod("ChangeBar", ChangeBar),
			new LuaMethod("New", _CreatePlunderBar),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		LuaField[] m_fields = new LuaField[]
		{
			new LuaField("jiantou", get_jiantou, set_jiantou),
			new LuaField("label", get_label, set_label)
		};

		// HotFixBridge is passed as the base type, so PlunderBar's Lua table is registered as
		// deriving from it.
		LuaScriptMgr.RegisterLib(L, "PlunderBar", typeof(PlunderBar), m_methods, m_fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlunderBar(System.IntPtr L)
	{
		// New always raises a Lua error, so Lua scripts cannot construct a PlunderBar; they can
		// only work with instances that are handed to them.
		LuaDLL.luaL_error(L, "PlunderBar class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jiantou(System.IntPtr L)
	{
		// The error message tells the two failure cases apart: a plain Lua table at slot 1 means
		// the member name is not known there, while anything else is reported as indexing a nil
		// value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlunderBar obj = (PlunderBar)o;

		if (obj == null) 
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name jiantou");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index jiantou on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.jiantou);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_label(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlunderBar obj = (PlunderBar)o;

		if (obj == null) 
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index label on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.label);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jiantou(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlunderBar obj = (PlunderBar)o;

		if (obj == null) 
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name jiantou");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index jiantou on a nil value");
			}
		}

		// The value is read from slot 3 as a GameObject, so Lua code assigns an existing Unity
		// object here.
		obj.jiantou = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_label(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlunderBar obj = (PlunderBar)o;

		if (obj == null) 
		{
			if(LuaDLL.lua_type(L, 1)==LuaTypes.LUA_TTABLE) 
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}
			else 
			{
				LuaDLL.luaL_error(L, "attempt to index label on a nil value");
			}
		}

		// Same pattern as set_jiantou, except that the value at slot 3 is read as a UILabel.
		obj.label = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitBar(System.IntPtr L)
	{
		// Exactly two arguments are required: the bar itself at slot 1 and a number at slot 2. The
		// (int) cast drops any fraction, so 3.7 arrives as 3.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlunderBar obj = (PlunderBar)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlunderBar");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.InitBar(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeBar(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlunderBar obj = (PlunderBar)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlunderBar");
		// Same argument rules as InitBar: one number after self, truncated to int before being
		// forwarded to the bar.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.ChangeBar(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any value that is not a UnityEngine.Object into null. Because of that,
		// two such values compare equal. The comparison then uses Unity's == operator, which also
		// treats a destroyed object as equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
