/*
 * Lets Lua scripts use BattleEffManager under that name: one static method (Show), two instance
 * methods (Init, ResetValue), a class-type query, an equality metamethod and four instance fields.
 * Field callbacks take the object from stack slot 1 and raise a Lua error when none is there, and
 * setters read the new value from slot 3. Each callback returns the number of values it pushed.
 * Show is static on BattleEffManager, so it takes no object and its only argument sits in slot 1.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BattleEffManagerWrap
{
	/// <summary>
	/// Set once when the class loads and returned unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(BattleEffManager);

	/// <summary>
	/// The strings below are the keys Lua code uses, so renaming one breaks scripts that still use
	/// the old key.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] arrayMethod = new LuaMethod[]
		{
			new LuaMethod("Show", new LuaCSFunction(BattleEffManagerWrap.Show)),
			new LuaMethod("Init", new LuaCSFunction(BattleEffManagerWrap.Init)),
			new LuaMethod("ResetValue", new LuaCSFunction(BattleEffManagerWrap.ResetValue)),
			new LuaMethod("New", new LuaCSFunction(BattleEffManagerWrap._CreateBattleEffManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(BattleEffManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(BattleEffManagerWrap.Lua_Eq))
		};
		// Each field pairs a getter and a setter that Lua reaches by indexing an instance.
		LuaField[] arrayField = new LuaField[]
		{
			new LuaField("fightObj", new LuaCSFunction(BattleEffManagerWrap.get_fightObj), new LuaCSFunction(BattleEffManagerWrap.set_fightObj)),
			new LuaField("fightTitle", new LuaCSFunction(BattleEffManagerWrap.get_fightTitle), new LuaCSFunction(BattleEffManagerWrap.set_fightTitle)),
			new LuaField("isTroopHero", new LuaCSFunction(BattleEffManagerWrap.get_isTroopHero), new LuaCSFunction(BattleEffManagerWrap.set_isTroopHero)),
			new LuaField("fightLabel", new LuaCSFunction(BattleEffManagerWrap.get_fightLabel), new LuaCSFunction(BattleEffManagerWrap.set_fightLabel))
		};
		LuaScriptMgr.RegisterLib(L, "BattleEffManager", typeof(BattleEffManager), arrayMethod, arrayField, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBattleEffManager(IntPtr L)
	{
		// Scripts cannot create a BattleEffManager, so New always raises this error and pushes
		// nothing.
		LuaDLL.luaL_error(L, "BattleEffManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, BattleEffManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightObj(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)luaObject;
		// A plain table in slot 1 gets the unknown-member message, and any other value gets the
		// nil-index message.
		if (battleEffManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightObj on a nil value");
			}
		}
		LuaScriptMgr.Push(L, battleEffManager.fightObj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightTitle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)luaObject;
		if (battleEffManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightTitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightTitle on a nil value");
			}
		}
		// Same pattern as fightObj, returning fightTitle.
		LuaScriptMgr.Push(L, battleEffManager.fightTitle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isTroopHero(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)luaObject;
		if (battleEffManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isTroopHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isTroopHero on a nil value");
			}
		}
		// isTroopHero is pushed as a Lua boolean.
		LuaScriptMgr.Push(L, battleEffManager.isTroopHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)luaObject;
		if (battleEffManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLabel on a nil value");
			}
		}
		// fightLabel is a UILabel component.
		LuaScriptMgr.Push(L, battleEffManager.fightLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightObj(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)luaObject;
		if (battleEffManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightObj");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightObj on a nil value");
			}
		}
		// The new value comes from slot 3 and slot 2 is skipped, with GameObject as the expected
		// type.
		battleEffManager.fightObj = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightTitle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)luaObject;
		if (battleEffManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightTitle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightTitle on a nil value");
			}
		}
		// Same assignment path, for fightTitle.
		battleEffManager.fightTitle = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isTroopHero(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)luaObject;
		if (battleEffManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isTroopHero");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isTroopHero on a nil value");
			}
		}
		// GetBoolean reads slot 3 into the instance flag.
		battleEffManager.isTroopHero = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightLabel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)luaObject;
		if (battleEffManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightLabel on a nil value");
			}
		}
		// The expected type here is UILabel.
		battleEffManager.fightLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		// Show is static, so Lua calls it with just the flag. A colon call would pass two values
		// and fail this count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		bool isShow = LuaScriptMgr.GetBoolean(L, 1);
		BattleEffManager.Show(isShow);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Only self is expected, because Init takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		BattleEffManager battleEffManager = (BattleEffManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BattleEffManager");
		battleEffManager.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Same single-argument shape as Init.
		BattleEffManager battleEffManager = (BattleEffManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BattleEffManager");
		battleEffManager.ResetValue();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not Unity objects become null, and both sides are compared with
		// UnityEngine.Object's == operator.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool b = x == y;
		LuaScriptMgr.Push(L, b);
		return 1;
	}
}
