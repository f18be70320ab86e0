/*
 * Exposes GoblinBossManager to Lua scripts through LuaInterface. Register gives
 * LuaScriptMgr.RegisterLib a table of callable methods and three GameObject field accessors. Each
 * accessor finds the target instance in stack slot 1. Getters push one value and return 1; setters
 * read the new value from slot 3 and return 0. Lua cannot construct the type, so "New" only raises
 * an error, and Register must run on a Lua state before scripts use these names.
 */
using LuaInterface;

public class GoblinBossManagerWrap
{
	public GoblinBossManagerWrap()
	{
	}

	/// <summary>
	/// Cached once so that GetClassType can push the Type object without calling typeof on each
	/// call.
	/// </summary>
	static System.Type classType = typeof (GoblinBossManager);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods =
		{
			new LuaMethod ("Init", Init ),
			new LuaMethod ("New", _CreateGoblinBossManager),
			new LuaMethod ("GetClassType", GetClassType),
			new LuaMethod ("__eq", Lua_Eq),
		};

		LuaField[] fields =
		{
		new LuaField ("npcWidgetPrefab", get_npcWidgetPrefab, set_npcWidgetPrefab),
		new LuaField ("prefabShadow", get_prefabShadow, set_prefabShadow),
		new LuaField ("hpSliderPrefab", get_hpSliderPrefab, set_hpSliderPrefab),
		};

		// The library is published under the Lua name "GoblinBossManager", with the methods and
		// fields built above.
		LuaScriptMgr.RegisterLib(L, "GoblinBossManager", typeof(GoblinBossManager), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateGoblinBossManager(System.IntPtr L)
	{
		// In the Lua C API, luaL_error raises an error and does not return, so the return below is
		// normally not reached.
		LuaDLL.luaL_error (L, "GoblinBossManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
	{
		// Pushes one value, the System.Type, so the callback returns 1.
		LuaScriptMgr.Push (L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_npcWidgetPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);

		// A null object casts to null, but a non-null object of another type throws
		// InvalidCastException here before any Lua error is raised.
		GoblinBossManager v = (GoblinBossManager)o;

		if (v == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 gets an "unknown member" message; any other non-instance
			// value, such as nil, gets the "nil value" message.
			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npcWidgetPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npcWidgetPrefab on a nil value");
			}
		}

		// This line depends on luaL_error not returning when v is null.
		LuaScriptMgr.Push (L, v.npcWidgetPrefab);
		return 1;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_prefabShadow(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);

		GoblinBossManager v = (GoblinBossManager)o;

		if (v == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefabShadow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefabShadow on a nil value");
			}
		}

		LuaScriptMgr.Push (L, v.prefabShadow);
		return 1;
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_hpSliderPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);

		GoblinBossManager v = (GoblinBossManager)o;

		if (v == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hpSliderPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hpSliderPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push (L, v.hpSliderPrefab);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_npcWidgetPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);

		GoblinBossManager v = (GoblinBossManager)o;

		if (v == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name npcWidgetPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index npcWidgetPrefab on a nil value");
			}
		}

		// The new value is read from slot 3, after the object in slot 1 and the field key in slot
		// 2.
		v.npcWidgetPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof (UnityEngine.GameObject));

		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_prefabShadow(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);

		GoblinBossManager v = (GoblinBossManager)o;

		if (v == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name prefabShadow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index prefabShadow on a nil value");
			}
		}

		v.prefabShadow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof (UnityEngine.GameObject));

		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_hpSliderPrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);

		GoblinBossManager v = (GoblinBossManager)o;

		if (v == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hpSliderPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hpSliderPrefab on a nil value");
			}
		}

		v.hpSliderPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof (UnityEngine.GameObject));

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(System.IntPtr L)
	{
		// Exactly one argument is accepted: the instance itself, as passed by a colon call such as
		// mgr:Init().
		LuaScriptMgr.CheckArgsCount(L,1);
		GoblinBossManager obj = (GoblinBossManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GoblinBossManager");
		obj.Init();
		return 0;
	}


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Using "as" turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object equality, so two non-Unity values both become null and
		// compare equal. For example, comparing two plain Lua tables pushes true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
