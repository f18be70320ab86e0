/*
 * Exposes StrategyEquip to Lua scripts through LuaInterface. Register hands a method table and a
 * field-accessor table to LuaScriptMgr.RegisterLib under the name "StrategyEquip", with
 * HotFixBridge as the base type. Every accessor takes the instance from Lua stack slot 1, then
 * pushes a field value or stores the value found in slot 3. Lua cannot construct the type, because
 * New raises an error, so instances have to come from C#. Equality compares both operands as Unity
 * objects.
 */
using System;
using LuaInterface;

public class StrategyEquipWrap
{
	/// <summary>
	/// Cached once per class and pushed as-is by GetClassType, so Lua receives the same Type object
	/// on every call.
	/// </summary>
	private static Type classType = typeof(StrategyEquip);

	public static void Register(IntPtr L)
	{
		// "__eq" is the Lua equality metamethod, so `a == b` between two wrapped objects in Lua
		// runs Lua_Eq instead of comparing userdata identity.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateStrategyEquip),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter under the Lua-visible name; renaming a C# field
		// needs the matching string here and in that accessor's error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("grid", get_grid, set_grid),
			new LuaField("prefab", get_prefab, set_prefab),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("tabList", get_tabList, set_tabList),
			new LuaField("scrollView", get_scrollView, set_scrollView),
		};

		LuaScriptMgr.RegisterLib(L, "StrategyEquip", typeof(StrategyEquip), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateStrategyEquip(IntPtr L)
	{
		// Any Lua call to StrategyEquip.New ends in this error, and the wrapper pushes no value.
		LuaDLL.luaL_error(L, "StrategyEquip class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// The return count tells Lua how many values were pushed, here the single Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_grid(IntPtr L)
	{
		// Slot 1 holds the object being indexed, the `self` of `obj.grid`.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		// A null here has two causes: a Lua table that lacks the member, or a nil or non-wrapped
		// value. The check on slot 1's Lua type picks the message that matches each case.
		if (strategyEquip == null)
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

		// Pushed with the UIGrid type parameter, while the other getters push GameObject.
		LuaScriptMgr.Push<UIGrid>(L, strategyEquip.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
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

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, strategyEquip.prefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, strategyEquip.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tabList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tabList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tabList on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, strategyEquip.tabList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollView(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		LuaScriptMgr.Push<UnityEngine.GameObject>(L, strategyEquip.scrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_grid(IntPtr L)
	{
		// Setters resolve the instance with the same lookup and null handling as the getters.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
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

		// On assignment Lua passes (object, key, value), so slot 2 is the field name and slot 3
		// the new value. GetUnityObject is asked for a UIGrid, and the result is cast to that
		// type.
		strategyEquip.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		// Returning 0 pushes nothing, as assignment produces no Lua value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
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

		// Same pattern as set_grid, but asks for a GameObject from slot 3.
		strategyEquip.prefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		strategyEquip.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tabList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tabList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tabList on a nil value");
			}
		}

		strategyEquip.tabList = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollView(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		StrategyEquip strategyEquip = (StrategyEquip)obj;
		if (strategyEquip == null)
		{
			LuaTypes type = LuaDLL.lua_type(L, 1);

			if (type == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
			}
		}

		// As in the other GameObject setters, the value replaces the field directly.
		strategyEquip.scrollView = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Requires exactly two arguments, the two sides of the `==`.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// With `as`, any value that is not a UnityEngine.Object becomes null. Two such non-Unity
		// values therefore compare equal, since null == null is true.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed Unity object
		// as equal to null.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
