/*
 * Exposes the GiftSelectManager component to Lua scripts under the global name GiftSelectManager,
 * with HotFixBridge as its base type. Register publishes a method table (New, GetClassType, __eq)
 * and four read-write fields, each bound to a get_/set_ callback pair. Every callback receives the
 * Lua state, finds the target component at stack index 1, and returns how many values it pushed
 * back onto the stack. Getters push the current field value. Setters take the new value from index
 * 3 and write it into the component. The only state kept is the cached Type.
 */
using System;
using LuaInterface;

public class GiftSelectManagerWrap
{
	public GiftSelectManagerWrap()
	{
	}

	/// <summary>
	/// Cached once and pushed unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(GiftSelectManager);

	public static void Register(IntPtr L)
	{
		// The func entries are callable members whose Lua names scripts use directly. __eq is the
		// metamethod Lua calls for == between two wrapped objects.
		LuaMethod[] func = new LuaMethod[]
		{
			new LuaMethod("New", _CreateGiftSelectManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// Each LuaField pairs a Lua-visible name with its getter and setter. Renaming a C# field
		// means updating the name here, in the callbacks and in their error strings.
		LuaField[] value = new LuaField[]
		{
			new LuaField("giftSelectGrid", get_giftSelectGrid, set_giftSelectGrid),
			new LuaField("giftSelectWrap", get_giftSelectWrap, set_giftSelectWrap),
			new LuaField("giftSelectPre", get_giftSelectPre, set_giftSelectPre),
			new LuaField("closeSprite", get_closeSprite, set_closeSprite)
		};
		LuaScriptMgr.RegisterLib(L, "GiftSelectManager", typeof(GiftSelectManager), func, value, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGiftSelectManager(IntPtr L)
	{
		// New always fails for this class, so Lua code cannot construct a GiftSelectManager
		// through it. The 0 means no values are returned.
		LuaDLL.luaL_error(L, "GiftSelectManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftSelectGrid(IntPtr L)
	{
		// Index 1 holds the object being indexed. A null result is reported by its Lua type: a
		// table means the script used a field name this wrapper does not carry, and anything else
		// means it indexed nil.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelectManager giftSelectManager = (GiftSelectManager)luaObject;
		if (giftSelectManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectGrid on a nil value");
			}
		}
		// Returns 1 because exactly one value, the UIGrid reference, is left on the stack for the
		// caller.
		LuaScriptMgr.Push<UIGrid>(L, giftSelectManager.giftSelectGrid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftSelectWrap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelectManager giftSelectManager = (GiftSelectManager)luaObject;
		if (giftSelectManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectWrap on a nil value");
			}
		}
		LuaScriptMgr.Push<UIWrapContent>(L, giftSelectManager.giftSelectWrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftSelectPre(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelectManager giftSelectManager = (GiftSelectManager)luaObject;
		if (giftSelectManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectPre on a nil value");
			}
		}
		// Follows the same pattern as the other getters, pushing the giftSelectPre reference typed
		// as GiftSelect.
		LuaScriptMgr.Push<GiftSelect>(L, giftSelectManager.giftSelectPre);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelectManager giftSelectManager = (GiftSelectManager)luaObject;
		if (giftSelectManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSprite on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, giftSelectManager.closeSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftSelectGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelectManager giftSelectManager = (GiftSelectManager)luaObject;
		if (giftSelectManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectGrid on a nil value");
			}
		}
		// For a field assignment Lua passes the object, the key and then the value, so the key at
		// index 2 is skipped and the value is read from index 3. That value is fetched as a UIGrid
		// and cast before being stored.
		giftSelectManager.giftSelectGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftSelectWrap(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelectManager giftSelectManager = (GiftSelectManager)luaObject;
		if (giftSelectManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectWrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectWrap on a nil value");
			}
		}
		// The setters differ only in the target type passed to GetUnityObject. Here it is
		// UIWrapContent, matching the type of the field.
		giftSelectManager.giftSelectWrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftSelectPre(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelectManager giftSelectManager = (GiftSelectManager)luaObject;
		if (giftSelectManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectPre");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectPre on a nil value");
			}
		}
		giftSelectManager.giftSelectPre = (GiftSelect)LuaScriptMgr.GetUnityObject(L, 3, typeof(GiftSelect));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeSprite(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelectManager giftSelectManager = (GiftSelectManager)luaObject;
		if (giftSelectManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSprite on a nil value");
			}
		}
		// Setters leave nothing on the stack, hence the 0.
		giftSelectManager.closeSprite = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands go through as, so any value that is not a UnityEngine.Object becomes null.
		// The comparison then uses UnityEngine.Object's overloaded == operator. For example, two
		// non-Unity values both become null and compare equal.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool flag = obj == obj2;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
