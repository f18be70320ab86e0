/*
 * Exposes the SmithyDecomposeManager component to Lua. Register lists Show, Init, a constructor
 * that always refuses, GetClassType and an __eq handler, plus getter/setter pairs for five fields,
 * and passes HotFixBridge as the last argument to RegisterLib. Field accessors take the component
 * from stack index 1 and report a bad receiver through luaL_error, telling a table apart from any
 * other value. Single references go through typed Push and GetUnityObject, while the two array
 * fields use PushArray and GetArrayObject. Show is static and takes only its list, while Init is
 * per instance and takes the receiver first.
 */
using System;
using LuaInterface;

public class SmithyDecomposeManagerWrap
{
	private static Type classType = typeof(SmithyDecomposeManager);

	public static void Register(IntPtr L)
	{
		// It is registered as __eq so that, once it sits in the metatable, Lua's == on two wrapped
		// managers reaches Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Show", new LuaCSFunction(SmithyDecomposeManagerWrap.Show)),
			new LuaMethod("Init", new LuaCSFunction(SmithyDecomposeManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(SmithyDecomposeManagerWrap._CreateSmithyDecomposeManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(SmithyDecomposeManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(SmithyDecomposeManagerWrap.Lua_Eq))
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("grid", new LuaCSFunction(SmithyDecomposeManagerWrap.get_grid), new LuaCSFunction(SmithyDecomposeManagerWrap.set_grid)),
			new LuaField("prefab", new LuaCSFunction(SmithyDecomposeManagerWrap.get_prefab), new LuaCSFunction(SmithyDecomposeManagerWrap.set_prefab)),
			new LuaField("okBtn", new LuaCSFunction(SmithyDecomposeManagerWrap.get_okBtn), new LuaCSFunction(SmithyDecomposeManagerWrap.set_okBtn)),
			new LuaField("closeBtns", new LuaCSFunction(SmithyDecomposeManagerWrap.get_closeBtns), new LuaCSFunction(SmithyDecomposeManagerWrap.set_closeBtns)),
			new LuaField("panelList", new LuaCSFunction(SmithyDecomposeManagerWrap.get_panelList), new LuaCSFunction(SmithyDecomposeManagerWrap.set_panelList))
		};
		LuaScriptMgr.RegisterLib(L, "SmithyDecomposeManager", typeof(SmithyDecomposeManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSmithyDecomposeManager(IntPtr L)
	{
		// No constructor is offered to Lua, so SmithyDecomposeManager.New always raises this
		// error. Instances have to be obtained another way and passed in.
		LuaDLL.luaL_error(L, "SmithyDecomposeManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_grid(IntPtr L)
	{
		// Index 1 holds the receiver. A table there yields an unknown-member error, and any other
		// value, nil included, yields a nil-index error.
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		// The value is pushed as UIGrid, the same type set_grid asks GetUnityObject for.
		LuaScriptMgr.Push<UIGrid>(L, obj.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_okBtn(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, obj.okBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtns(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}
		// closeBtns is an array, so it is pushed with PushArray rather than Push, and
		// set_closeBtns reads it back with GetArrayObject<GameObject>.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panelList(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}
		// panelList is handled like closeBtns, pushed as an array of UIPanel.
		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_grid(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		// The new value sits at stack index 3, and index 2 is not read. It is fetched as a Unity
		// object of type UIGrid and then cast.
		obj.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefab on a nil value");
			}
		}
		// The prefab and okBtn setters both read a GameObject from index 3 in the same way.
		obj.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_okBtn(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}
		obj.okBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtns(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}
		// The Lua value at index 3 is converted to a GameObject array. The field is then assigned
		// that array, replacing it whole rather than changing single elements.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_panelList(IntPtr L)
	{
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}
		// The conversion works as in set_closeBtns, but with UIPanel elements.
		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		// Show is static. Its single argument at index 1 is the List<int> itself, with no receiver
		// before it, and it is passed straight to SmithyDecomposeManager.Show.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.List<int>));
		SmithyDecomposeManager.Show(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Init works on an instance, so two arguments are required: the SmithyDecomposeManager
		// component at index 1 and the List<int> at index 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SmithyDecomposeManager obj = (SmithyDecomposeManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SmithyDecomposeManager");
		System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both sides are taken as UnityEngine.Object, so == here is Unity's overloaded operator,
		// under which a destroyed object compares equal to null. An argument that is not a
		// UnityEngine.Object becomes null through as, so two such arguments compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool bRet = (obj1 == obj2);
		// The boolean is the only value pushed, hence the return of 1.
		LuaScriptMgr.Push(L, bRet);
		return 1;
	}
}
