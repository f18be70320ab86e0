/*
 * Exposes the OnBuyManager component to Lua scripts through the LuaInterface binding layer.
 * Register builds a method table and a field table of static callbacks and hands them to
 * LuaScriptMgr.RegisterLib under the name OnBuyManager. Each callback reads its arguments from the
 * Lua stack of state L, works on the C# object, pushes any result and returns how many values it
 * pushed. Field getters and setters share one pattern: slot 1 holds the target instance, and a
 * missing instance is turned into a Lua error before the field is touched. Register has to run on
 * a state before Lua code can use any of these entries.
 */
using System;
using LuaInterface;

public class OnBuyManagerWrap
{
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so each call pushes the same Type object.
	/// </summary>
	private static Type classType = typeof(OnBuyManager);

	/// <summary>
	/// Called with the Lua state while bindings are set up; the strings in both tables are the keys
	/// Lua code uses, so renaming one changes the Lua-side API while the C# callbacks stay the
	/// same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method entries: Show is a static call, Init an instance call, New always raises an
		// error, and __eq supplies the equality metamethod for instances.
		LuaMethod[] m = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("Init", Init),			
			new LuaMethod("New", _CreateOnBuyManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field entry pairs a getter with a setter, so Lua reads and assignments of that name
		// are routed to the matching callbacks below.
		LuaField[] f = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("descLab", get_descLab, set_descLab),
			new LuaField("totalPriceLab", get_totalPriceLab, set_totalPriceLab),
			new LuaField("haveNumLab", get_haveNumLab, set_haveNumLab),
			new LuaField("remainNumLab", get_remainNumLab, set_remainNumLab),
			new LuaField("input", get_input, set_input),
			new LuaField("decreaseBtn", get_decreaseBtn, set_decreaseBtn),
			new LuaField("increaseBtn", get_increaseBtn, set_increaseBtn),
			new LuaField("maxBtn", get_maxBtn, set_maxBtn),
			new LuaField("buyBtn", get_buyBtn, set_buyBtn),
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("panelList", get_panelList, set_panelList),
		};

		// Registers both tables as the library OnBuyManager for the OnBuyManager type, with
		// HotFixBridge passed as the final type argument.
		LuaScriptMgr.RegisterLib(L, "OnBuyManager", typeof(OnBuyManager), m, f, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each callback so native Lua code can call it on ahead-of-time
	/// compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOnBuyManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so calling OnBuyManager.New
		// from Lua always fails; instances have to come from the C# side.
		LuaDLL.luaL_error(L, "OnBuyManager class does not have a constructor function");
		// Only satisfies the delegate signature; it is not reached after the error above.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Slot 1 is the value being indexed; GetLuaObject maps it back to the C# object it stands
		// for, giving null when no object is mapped.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			// A null target is reported in two ways: a Lua table in slot 1 means the member name
			// was looked up on a plain table, anything else is treated as indexing nil.
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Only reached with a non-null obj, since both error branches leave the function; pushes
		// the component and reports one value.
		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.descLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_totalPriceLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name totalPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index totalPriceLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.totalPriceLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.haveNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_remainNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name remainNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index remainNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.remainNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_input(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name input");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index input on a nil value");
			}
		}

		// Pushes the UIInput component itself, not its text, so Lua reads the entered value
		// through the component.
		LuaScriptMgr.Push(L, obj.input);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decreaseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decreaseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.decreaseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_increaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name increaseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index increaseBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.increaseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// Array fields go through PushArray instead of Push so Lua receives the whole GameObject
		// array as one value.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// Same array push as closeBtns, here with UIPanel elements.
		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Setters read the new value from slot 3 because an assignment passes the instance, the
		// field name and then the value; GetUnityObject converts it to a UISprite, and nothing is
		// pushed, hence the return of 0.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		obj.iconBoundSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// Label setters follow the iconSprite pattern, converting slot 3 to a UILabel before
		// storing it.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name descLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index descLab on a nil value");
			}
		}

		obj.descLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_totalPriceLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name totalPriceLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index totalPriceLab on a nil value");
			}
		}

		obj.totalPriceLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveNumLab on a nil value");
			}
		}

		obj.haveNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_remainNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name remainNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index remainNumLab on a nil value");
			}
		}

		obj.remainNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_input(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name input");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index input on a nil value");
			}
		}

		// The value in slot 3 is converted to a UIInput and replaces the stored reference.
		obj.input = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decreaseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decreaseBtn on a nil value");
			}
		}

		// Button fields hold GameObject references rather than components, so the value from slot
		// 3 is requested as a GameObject.
		obj.decreaseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_increaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name increaseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index increaseBtn on a nil value");
			}
		}

		obj.increaseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
			}
		}

		obj.maxBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		obj.buyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// GetArrayObject builds a GameObject array from the Lua value in slot 3 and the assignment
		// replaces the whole closeBtns array; old elements are not merged with the new ones.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnBuyManager obj = (OnBuyManager)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// Same array conversion as closeBtns, with UIPanel as the element type.
		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		// Show is static, so the stack holds only the card in slot 1 and no instance is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObject converts slot 1 into an ICard, which is passed to OnBuyManager.Show as it
		// is.
		ICard arg0 = (ICard)LuaScriptMgr.GetNetObject(L, 1, typeof(ICard));
		OnBuyManager.Show(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Two arguments are expected here: the instance and the card.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Init runs on an instance: slot 1 is the component itself, fetched by GetUnityObjectSelf
		// with the class name, and the card moves to slot 2.
		OnBuyManager obj = (OnBuyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OnBuyManager");
		ICard arg0 = (ICard)LuaScriptMgr.GetNetObject(L, 2, typeof(ICard));
		obj.Init(arg0);		
		// Neither Show nor Init pushes a result, so Lua receives no return values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// The __eq metamethod receives the two compared values in slots 1 and 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Both operands are read with an as-cast, so a value that is not a UnityEngine.Object
		// becomes null instead of throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded equality, under which a destroyed object equals
		// null; if neither operand is a UnityEngine.Object, both sides are null and the result is
		// true.
		bool o = obj1 == obj2;
		// Pushes the boolean as the metamethod's single return value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
