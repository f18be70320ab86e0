/*
 * Exposes StrengthenGuideManager to Lua. Register builds a method table and a field table and
 * passes both to LuaScriptMgr.RegisterLib, so reading or assigning a field on a wrapped instance
 * from Lua reaches the matching get_ or set_ callback. Each accessor takes the instance from Lua
 * stack slot 1 and raises a Lua error when it is missing. Otherwise it copies one field across the
 * boundary. Lua cannot create instances, and Lua's == goes through Unity's object comparison.
 */
using System;
using System.Runtime.CompilerServices;
using LuaInterface;
using UnityEngine;

public class StrengthenGuideManagerWrap
{
	public StrengthenGuideManagerWrap() { }
	/// <summary>
	/// Cached once so GetClassType can push the System.Type without repeating typeof on every call.
	/// </summary>
	private static Type classType = typeof(StrengthenGuideManager);
	public static void Register(IntPtr L)
	{
		// Names in this table become callable members of the Lua-side StrengthenGuideManager, and
		// the __eq entry makes Lua's == operator call Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("New", _CreateStrengthenGuideManager),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a field name with a getter and a setter callback, so reading or
		// assigning that name from Lua runs the static methods below.
		LuaField[] fields = new LuaField[]{
		new LuaField("mGrid", get_mGrid, set_mGrid),
		new LuaField("mPrefab", get_mPrefab, set_mPrefab),
		new LuaField("panels", get_panels, set_panels),
		new LuaField("mCloseBtns", get_mCloseBtns, set_mCloseBtns),
		};
		LuaScriptMgr.RegisterLib(L, "StrengthenGuideManager", typeof(StrengthenGuideManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute marks the method as a native callback so the Lua runtime can invoke it under
	/// ahead-of-time compilation. Every callback returns the count of values it pushed onto the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateStrengthenGuideManager(IntPtr L)
	{
		// Any Lua call to New raises an error, so instances can only come from the C# side.
		LuaDLL.luaL_error(L, "StrengthenGuideManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StrengthenGuideManager obj = (StrengthenGuideManager)o;

		// A null here means slot 1 did not hold a StrengthenGuideManager. The message then tells a
		// plain Lua table, reported as an unknown member, apart from nil or any other value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		LuaScriptMgr.Push<UIGrid>(L, obj.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StrengthenGuideManager obj = (StrengthenGuideManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.mPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panels(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StrengthenGuideManager obj = (StrengthenGuideManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panels");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panels on a nil value");
			}
		}

		// Arrays use PushArray, the array counterpart of the generic Push used for single objects
		// above.
		LuaScriptMgr.PushArray(L, obj.panels);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCloseBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StrengthenGuideManager obj = (StrengthenGuideManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCloseBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCloseBtns on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.mCloseBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mGrid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StrengthenGuideManager obj = (StrengthenGuideManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}

		// In a setter, slot 3 holds the value being assigned. It is fetched as a UIGrid Unity
		// object and cast before it is stored.
		obj.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StrengthenGuideManager obj = (StrengthenGuideManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mPrefab on a nil value");
			}
		}

		obj.mPrefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panels(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StrengthenGuideManager obj = (StrengthenGuideManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panels");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panels on a nil value");
			}
		}

		// The Lua value in slot 3 is converted to a UIPanel array, which replaces the field's
		// array reference.
		obj.panels = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCloseBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		StrengthenGuideManager obj = (StrengthenGuideManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mCloseBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mCloseBtns on a nil value");
			}
		}

		obj.mCloseBtns = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Exactly two arguments are required: the two operands of Lua's ==.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object equality. An operand that is not a Unity object becomes
		// null through the as cast, so two such operands compare as true.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
