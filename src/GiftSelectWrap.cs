/*
 * Binds the GiftSelect component to Lua as GiftSelect. It exposes three read-write fields
 * (giftSelectPanel, giftIcon, giftLable) and two instance methods, Init and
 * SelectHeroDataFromHeroMap, which forward to the component. Field callbacks follow the same stack
 * layout as the other wrappers: the object at index 1, the assigned value at index 3, and a return
 * count equal to the values pushed. Method callbacks first check the exact argument count,
 * including the component itself. They then unpack each argument from the stack, call the C#
 * method and push any result.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class GiftSelectWrap
{
	public GiftSelectWrap()
	{
	}

	private static Type classType = typeof(GiftSelect);

	public static void Register(IntPtr L)
	{
		// Init and SelectHeroDataFromHeroMap expect the GiftSelect itself as argument 1, read
		// through GetUnityObjectSelf.
		LuaMethod[] func = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("SelectHeroDataFromHeroMap", SelectHeroDataFromHeroMap),
			new LuaMethod("New", _CreateGiftSelect),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		LuaField[] value = new LuaField[]
		{
			new LuaField("giftSelectPanel", get_giftSelectPanel, set_giftSelectPanel),
			new LuaField("giftIcon", get_giftIcon, set_giftIcon),
			new LuaField("giftLable", get_giftLable, set_giftLable)
		};
		LuaScriptMgr.RegisterLib(L, "GiftSelect", typeof(GiftSelect), func, value, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGiftSelect(IntPtr L)
	{
		LuaDLL.luaL_error(L, "GiftSelect class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftSelectPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelect giftSelect = (GiftSelect)luaObject;
		// When no GiftSelect is found at index 1, the script gets a Lua error instead of a value.
		// The error text depends on whether that slot holds a table.
		if (giftSelect == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectPanel on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, giftSelect.giftSelectPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelect giftSelect = (GiftSelect)luaObject;
		if (giftSelect == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftIcon on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, giftSelect.giftIcon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftLable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelect giftSelect = (GiftSelect)luaObject;
		if (giftSelect == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftLable on a nil value");
			}
		}
		// Returns 1 because only the label reference is pushed.
		LuaScriptMgr.Push<UILabel>(L, giftSelect.giftLable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftSelectPanel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelect giftSelect = (GiftSelect)luaObject;
		if (giftSelect == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftSelectPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftSelectPanel on a nil value");
			}
		}
		// The assigned value at index 3 is converted as a GameObject and cast to match the field.
		giftSelect.giftSelectPanel = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftIcon(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelect giftSelect = (GiftSelect)luaObject;
		if (giftSelect == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftIcon");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftIcon on a nil value");
			}
		}
		giftSelect.giftIcon = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftLable(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		GiftSelect giftSelect = (GiftSelect)luaObject;
		if (giftSelect == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name giftLable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index giftLable on a nil value");
			}
		}
		giftSelect.giftLable = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly three stack values are required: the GiftSelect, a GiftPro and the click
		// callback. Any other count is rejected before anything is read.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GiftSelect giftSelect = (GiftSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GiftSelect");
		GiftPro proto = (GiftPro)LuaScriptMgr.GetNetObject(L, 2, typeof(GiftPro));
		Action onClick = null;
		// The callback can arrive in two forms. Any value other than a Lua function is fetched as
		// an existing .NET Action object.
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			onClick = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			// A Lua function is wrapped in a closure that calls it with no arguments whenever the
			// Action fires. The closure captures function, so the Lua function stays referenced
			// for as long as the Action itself is reachable.
			LuaFunction function = LuaScriptMgr.GetLuaFunction(L, 3);
			onClick = delegate()
			{
				function.Call();
			};
		}
		giftSelect.Init(proto, onClick);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectHeroDataFromHeroMap(IntPtr L)
	{
		// Two values are expected: the GiftSelect and the GiftPro passed on to the lookup.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GiftSelect giftSelect = (GiftSelect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GiftSelect");
		GiftPro giftPro = (GiftPro)LuaScriptMgr.GetNetObject(L, 2, typeof(GiftPro));
		List<HeroData> o = giftSelect.SelectHeroDataFromHeroMap(giftPro);
		// PushObject hands the resulting List<HeroData> to Lua as a single return value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Applies the same equality rule as the other wrappers: operands that are not
		// UnityEngine.Object both become null and compare equal.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool flag = obj == obj2;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
