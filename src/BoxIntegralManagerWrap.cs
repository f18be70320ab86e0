/*
 * Exposes BoxIntegralManager to Lua. Register builds a table of four callable entries and ten
 * field accessors, then hands them to LuaScriptMgr.RegisterLib under the Lua name
 * BoxIntegralManager. Every accessor follows one pattern: it reads the instance from Lua stack
 * slot 1 and raises a Lua error when no instance is found there. It then either pushes the field's
 * value or assigns the value read from slot 3. New only raises an error, so Lua scripts work with
 * instances that C# code has pushed to them. Register must run against a Lua state before scripts
 * index any of these members.
 */
using LuaInterface;
using System;
using UnityEngine;

public class BoxIntegralManagerWrap
{
	/// <summary>
	/// Pairs each Lua-visible name with the static callback that serves it. The string is what
	/// scripts must use, so renaming a C# member alone does not change what Lua sees.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// These entries are callable from Lua. "__eq" is a metamethod name, so it backs the ==
		// operator between two wrapped values rather than being called by name.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(BoxIntegralManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(BoxIntegralManagerWrap._CreateBoxIntegralManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(BoxIntegralManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(BoxIntegralManagerWrap.Lua_Eq))
		};
		// Each field pairs a getter and a setter. The Lua name must also match the name written by
		// hand into that accessor's error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("closeBtn", new LuaCSFunction(BoxIntegralManagerWrap.get_closeBtn), new LuaCSFunction(BoxIntegralManagerWrap.set_closeBtn)),
			new LuaField("closeCombatBtn", new LuaCSFunction(BoxIntegralManagerWrap.get_closeCombatBtn), new LuaCSFunction(BoxIntegralManagerWrap.set_closeCombatBtn)),
			new LuaField("longDistanceBtn", new LuaCSFunction(BoxIntegralManagerWrap.get_longDistanceBtn), new LuaCSFunction(BoxIntegralManagerWrap.set_longDistanceBtn)),
			new LuaField("supportBtn", new LuaCSFunction(BoxIntegralManagerWrap.get_supportBtn), new LuaCSFunction(BoxIntegralManagerWrap.set_supportBtn)),
			new LuaField("integralOutCell", new LuaCSFunction(BoxIntegralManagerWrap.get_integralOutCell), new LuaCSFunction(BoxIntegralManagerWrap.set_integralOutCell)),
			new LuaField("initegralTipLab", new LuaCSFunction(BoxIntegralManagerWrap.get_initegralTipLab), new LuaCSFunction(BoxIntegralManagerWrap.set_initegralTipLab)),
			new LuaField("wrap", new LuaCSFunction(BoxIntegralManagerWrap.get_wrap), new LuaCSFunction(BoxIntegralManagerWrap.set_wrap)),
			new LuaField("mScrollView", new LuaCSFunction(BoxIntegralManagerWrap.get_mScrollView), new LuaCSFunction(BoxIntegralManagerWrap.set_mScrollView)),
			new LuaField("integralInCell", new LuaCSFunction(BoxIntegralManagerWrap.get_integralInCell), new LuaCSFunction(BoxIntegralManagerWrap.set_integralInCell)),
			new LuaField("mHeroData", new LuaCSFunction(BoxIntegralManagerWrap.get_mHeroData), new LuaCSFunction(BoxIntegralManagerWrap.set_mHeroData))
		};
		// Binds the Lua name to typeof(BoxIntegralManager), the same type cached in classType, and
		// passes HotFixBridge through as RegisterLib's final type argument.
		LuaScriptMgr.RegisterLib(L, "BoxIntegralManager", typeof(BoxIntegralManager), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBoxIntegralManager(IntPtr L)
	{
		// Lua cannot construct this type: calling New always raises this error.
		LuaDLL.luaL_error(L, "BoxIntegralManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and returns 1. A Lua C function returns the number of results it
		// left on the stack.
		LuaScriptMgr.Push(L, BoxIntegralManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		// Slot 1 holds the value being indexed. The cast that follows requires it to be a
		// BoxIntegralManager or null; any other wrapped type throws InvalidCastException here
		// instead of reaching the messages below.
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		// When no instance is found, the Lua type of slot 1 only chooses the wording. A table gets
		// "unknown member name"; any other value is reported as indexing a nil value.
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		// Pushes the GameObject field through the matching Push overload. The 1 returned tells Lua
		// that this one value is the result of the lookup.
		LuaScriptMgr.Push(L, boxIntegralManager.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeCombatBtn(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeCombatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeCombatBtn on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxIntegralManager.closeCombatBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_longDistanceBtn(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name longDistanceBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index longDistanceBtn on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxIntegralManager.longDistanceBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_supportBtn(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name supportBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index supportBtn on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxIntegralManager.supportBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_integralOutCell(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name integralOutCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index integralOutCell on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxIntegralManager.integralOutCell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_initegralTipLab(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name initegralTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index initegralTipLab on a nil value");
			}
		}
		// initegralTipLab is pushed as a UILabel, the same type its setter reads back from slot 3.
		LuaScriptMgr.Push(L, boxIntegralManager.initegralTipLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wrap(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}
		// wrap follows the same pattern with a UIWrapContent value, and mScrollView below does the
		// same with a UIScrollView.
		LuaScriptMgr.Push(L, boxIntegralManager.wrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mScrollView(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxIntegralManager.mScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_integralInCell(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name integralInCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index integralInCell on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxIntegralManager.integralInCell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroData(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroData on a nil value");
			}
		}
		// mHeroData is a HeroData rather than a Unity component, so it is pushed with PushObject.
		// This matches the GetNetObject read in set_mHeroData.
		LuaScriptMgr.PushObject(L, boxIntegralManager.mHeroData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}
		// Lua calls a field setter with (instance, key, value), so the new value sits in slot 3
		// and the key in slot 2 is not read. GetUnityObject converts the value as a GameObject.
		boxIntegralManager.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		// An assignment returns no results to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeCombatBtn(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeCombatBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeCombatBtn on a nil value");
			}
		}
		boxIntegralManager.closeCombatBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_longDistanceBtn(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name longDistanceBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index longDistanceBtn on a nil value");
			}
		}
		boxIntegralManager.longDistanceBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_supportBtn(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name supportBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index supportBtn on a nil value");
			}
		}
		boxIntegralManager.supportBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_integralOutCell(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name integralOutCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index integralOutCell on a nil value");
			}
		}
		boxIntegralManager.integralOutCell = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_initegralTipLab(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name initegralTipLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index initegralTipLab on a nil value");
			}
		}
		// Reads slot 3 like the other setters, but converts it as a UILabel. The type passed here
		// must match the field's declared type, or the cast fails.
		boxIntegralManager.initegralTipLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wrap(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wrap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wrap on a nil value");
			}
		}
		// The UIWrapContent and UIScrollView setters differ from the GameObject ones only in the
		// type passed to GetUnityObject.
		boxIntegralManager.wrap = (UIWrapContent)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWrapContent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mScrollView(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}
		boxIntegralManager.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_integralInCell(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name integralInCell");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index integralInCell on a nil value");
			}
		}
		boxIntegralManager.integralInCell = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroData(IntPtr L)
	{
		object luaobject = LuaScriptMgr.GetLuaObject(L, 1);
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)luaobject;
		if (boxIntegralManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroData on a nil value");
			}
		}
		// HeroData is read with GetNetObject, the path for plain .NET objects, rather than the
		// GetUnityObject path used for the component fields.
		boxIntegralManager.mHeroData = (HeroData)LuaScriptMgr.GetNetObject(L, 3, typeof(HeroData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Accepts exactly one argument, the instance itself, as a colon call such as
		// manager:Init() supplies it. Any extra argument fails this check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf reads slot 1, using the class name for its error text. The C# Init
		// then runs without arguments, and nothing is returned to Lua.
		BoxIntegralManager boxIntegralManager = (BoxIntegralManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoxIntegralManager");
		boxIntegralManager.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua passes the two operands of == in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Each operand is taken as a UnityEngine.Object. A value that is not one becomes null
		// through "as", so two non-Unity operands compare equal.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to null
		// rather than being compared by plain reference.
		bool b = obj == obj2;
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Set once at type initialization and pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(BoxIntegralManager);
}
