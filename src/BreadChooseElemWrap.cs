/*
 * Binds BreadChooseElem components to Lua. Register publishes two instance methods, a type query,
 * an equality check and read-write access to three Unity fields. All six field accessors follow
 * one pattern: fetch the object from stack slot 1, raise a Lua error if it is null, then push the
 * field or assign it. The method callbacks first check the exact argument count, with the element
 * itself as argument 1.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BreadChooseElemWrap
{
	private static Type classType = typeof(BreadChooseElem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(BreadChooseElemWrap.Init)),
			new LuaMethod("ShowEffect", new LuaCSFunction(BreadChooseElemWrap.ShowEffect)),
			new LuaMethod("New", new LuaCSFunction(BreadChooseElemWrap._CreateBreadChooseElem)),
			new LuaMethod("GetClassType", new LuaCSFunction(BreadChooseElemWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(BreadChooseElemWrap.Lua_Eq))
		};
		// Each entry pairs a getter with a setter, so Lua can both read and write all three
		// fields.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mGrid", new LuaCSFunction(BreadChooseElemWrap.get_mGrid), new LuaCSFunction(BreadChooseElemWrap.set_mGrid)),
			new LuaField("prefab", new LuaCSFunction(BreadChooseElemWrap.get_prefab), new LuaCSFunction(BreadChooseElemWrap.set_prefab)),
			new LuaField("lvLab", new LuaCSFunction(BreadChooseElemWrap.get_lvLab), new LuaCSFunction(BreadChooseElemWrap.set_lvLab))
		};
		LuaScriptMgr.RegisterLib(L, "BreadChooseElem", typeof(BreadChooseElem), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBreadChooseElem(IntPtr L)
	{
		// Raising an error here means Lua cannot build a BreadChooseElem and works only with
		// instances it is given.
		LuaDLL.luaL_error(L, "BreadChooseElem class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, BreadChooseElemWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadChooseElem breadChooseElem = (BreadChooseElem)luaObject;
		// A null object gets one of two messages: an unknown-member error when slot 1 holds a Lua
		// table, otherwise an error for indexing nil. luaL_error does not return normally, so the
		// push below runs only with a non-null object.
		if (breadChooseElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		// The field is pushed with its static type UIGrid, and returning 1 tells Lua that one
		// result is on the stack.
		LuaScriptMgr.Push<UIGrid>(L, breadChooseElem.mGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadChooseElem breadChooseElem = (BreadChooseElem)luaObject;
		if (breadChooseElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, breadChooseElem.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lvLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadChooseElem breadChooseElem = (BreadChooseElem)luaObject;
		if (breadChooseElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, breadChooseElem.lvLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadChooseElem breadChooseElem = (BreadChooseElem)luaObject;
		// The null check and its two messages match the getter, so reads and writes of a missing
		// object fail the same way.
		if (breadChooseElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mGrid on a nil value");
			}
		}
		// The new value is read from stack slot 3, and slot 2 is not used. It is fetched as a
		// Unity object of type UIGrid before the assignment.
		breadChooseElem.mGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadChooseElem breadChooseElem = (BreadChooseElem)luaObject;
		if (breadChooseElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		// Same slot-3 read as set_mGrid, typed as GameObject this time.
		breadChooseElem.prefab = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lvLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BreadChooseElem breadChooseElem = (BreadChooseElem)luaObject;
		if (breadChooseElem == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}
		// Same slot-3 read again, typed as UILabel, and the setter pushes nothing.
		breadChooseElem.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Lua must pass exactly four arguments: the element, then roomType, num and lv.
		LuaScriptMgr.CheckArgsCount(L, 4);
		BreadChooseElem breadChooseElem = (BreadChooseElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreadChooseElem");
		// The cast truncates toward zero, so a Lua 3.9 arrives as 3 and -1.5 as -1. num and lv are
		// converted the same way.
		int roomType = (int)LuaScriptMgr.GetNumber(L, 2);
		int num = (int)LuaScriptMgr.GetNumber(L, 3);
		int lv = (int)LuaScriptMgr.GetNumber(L, 4);
		breadChooseElem.Init(roomType, num, lv);
		// Returning 0 means Init gives Lua no result.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowEffect(IntPtr L)
	{
		// Only the element itself is accepted, and any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		BreadChooseElem breadChooseElem = (BreadChooseElem)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BreadChooseElem");
		breadChooseElem.ShowEffect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Same comparison as in BoxPrefabWrap, so a destroyed element compares equal to nil.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
