/*
 * Exposes the HeroTrainByAttrManager component to Lua under the library name
 * "HeroTrainByAttrManager". Register sends the method and field tables to
 * LuaScriptMgr.RegisterLib, and after that Lua calls the static callbacks below. Each callback
 * reads its arguments from the Lua stack passed as L, works on the component instance in slot 1,
 * and returns how many values it pushed back. Field getters and setters share one null check that
 * turns a missing instance into a Lua error. Init is the only method that moves data the other
 * way: it wraps a Lua function so C# code can call back into Lua with an int.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Static-only bridge class; no instance of it is ever created, and all state lives on the wrapped
/// component or in the Lua state.
/// </summary>
public class HeroTrainByAttrManagerWrap
{
	/// <summary>
	/// Must run once per Lua state before any script uses "HeroTrainByAttrManager"; it binds five
	/// methods and fifteen fields to the callbacks in this class.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible method names mapped to callbacks; "New" and "__eq" become the constructor
		// and the equality metamethod of the registered table.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("Show", new LuaCSFunction(HeroTrainByAttrManagerWrap.Show)),
			new LuaMethod("Init", new LuaCSFunction(HeroTrainByAttrManagerWrap.Init)),
			new LuaMethod("New", new LuaCSFunction(HeroTrainByAttrManagerWrap._CreateHeroTrainByAttrManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(HeroTrainByAttrManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(HeroTrainByAttrManagerWrap.Lua_Eq))
		};
		// Each entry pairs a getter and a setter under the member's Lua name; the name string must
		// match the C# field, or the error text in the callbacks will name a different member than
		// Lua used.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_iconSprite), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_iconSprite)),
			new LuaField("iconSpriteBg", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_iconSpriteBg), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_iconSpriteBg)),
			new LuaField("trainStepLab", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_trainStepLab), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_trainStepLab)),
			new LuaField("trainMountLab", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_trainMountLab), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_trainMountLab)),
			new LuaField("curExpSlider", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_curExpSlider), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_curExpSlider)),
			new LuaField("curExpLab", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_curExpLab), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_curExpLab)),
			new LuaField("useUserAttrExpSlider", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_useUserAttrExpSlider), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_useUserAttrExpSlider)),
			new LuaField("useUserAttrExpLab", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_useUserAttrExpLab), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_useUserAttrExpLab)),
			new LuaField("minLab", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_minLab), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_minLab)),
			new LuaField("maxLab", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_maxLab), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_maxLab)),
			new LuaField("haveUserAttrExpLab", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_haveUserAttrExpLab), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_haveUserAttrExpLab)),
			new LuaField("maxBtn", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_maxBtn), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_maxBtn)),
			new LuaField("okBtn", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_okBtn), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_okBtn)),
			new LuaField("cancelBtn", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_cancelBtn), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_cancelBtn)),
			new LuaField("closeBtns", new LuaCSFunction(HeroTrainByAttrManagerWrap.get_closeBtns), new LuaCSFunction(HeroTrainByAttrManagerWrap.set_closeBtns))
		};
		// The last argument sets HotFixBridge as the base type, so members not listed here are
		// looked up through that registration.
		LuaScriptMgr.RegisterLib(L, "HeroTrainByAttrManager", typeof(HeroTrainByAttrManager), reg, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New"; it always raises a Lua error, so Lua cannot construct this component and
	/// must get an existing instance from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroTrainByAttrManager(IntPtr L)
	{
		// luaL_error raises a Lua error and, in the Lua C API, does not return to the caller.
		LuaDLL.luaL_error(L, "HeroTrainByAttrManager class does not have a constructor function");
		// Never reached in normal flow; it exists to satisfy the int return type of LuaCSFunction.
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type held in classType, giving Lua one result it can pass back to C# APIs
	/// that expect a Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, HeroTrainByAttrManagerWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter for iconSprite, called as an index with the instance in slot 1 and the key in slot 2;
	/// it pushes the UISprite and returns 1 result. Every getter below follows the same pattern
	/// with a different field and pushed type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconSprite(IntPtr L)
	{
		// Slot 1 holds the userdata or table the index was performed on; GetLuaObject maps it back
		// to the C# object, or gives null when there is none.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// Hard cast from object: a null stays null, but a non-null object of another type throws
		// InvalidCastException instead of reaching the check below.
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		// A null instance raises a Lua error here, so the field read below is meant to run only
		// for a live instance.
		if (heroTrainByAttrManager == null)
		{
			// The Lua type in slot 1 picks the message: a table means the name was not found as a
			// member, and anything else, such as nil, means indexing a nil value.
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		// Push<UISprite> converts the component to its Lua form; with a null field, Lua receives
		// whatever the push routine produces for null.
		LuaScriptMgr.Push<UISprite>(L, heroTrainByAttrManager.iconSprite);
		// One value was pushed, so the indexing expression in Lua yields that value.
		return 1;
	}

	/// <summary>
	/// Getter for iconSpriteBg; same checks as iconSprite, pushing the background UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconSpriteBg(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSpriteBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSpriteBg on a nil value");
			}
		}
		LuaScriptMgr.Push<UISprite>(L, heroTrainByAttrManager.iconSpriteBg);
		return 1;
	}

	/// <summary>
	/// Getter for trainStepLab; pushes a UILabel after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_trainStepLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainStepLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainStepLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, heroTrainByAttrManager.trainStepLab);
		return 1;
	}

	/// <summary>
	/// Getter for trainMountLab; pushes a UILabel after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_trainMountLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainMountLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainMountLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, heroTrainByAttrManager.trainMountLab);
		return 1;
	}

	/// <summary>
	/// Getter for curExpSlider; pushes a UISlider rather than a label.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curExpSlider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curExpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curExpSlider on a nil value");
			}
		}
		LuaScriptMgr.Push<UISlider>(L, heroTrainByAttrManager.curExpSlider);
		return 1;
	}

	/// <summary>
	/// Getter for curExpLab; pushes a UILabel after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curExpLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curExpLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, heroTrainByAttrManager.curExpLab);
		return 1;
	}

	/// <summary>
	/// Getter for useUserAttrExpSlider; pushes a UISlider after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useUserAttrExpSlider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useUserAttrExpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useUserAttrExpSlider on a nil value");
			}
		}
		LuaScriptMgr.Push<UISlider>(L, heroTrainByAttrManager.useUserAttrExpSlider);
		return 1;
	}

	/// <summary>
	/// Getter for useUserAttrExpLab; pushes a UILabel after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useUserAttrExpLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useUserAttrExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useUserAttrExpLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, heroTrainByAttrManager.useUserAttrExpLab);
		return 1;
	}

	/// <summary>
	/// Getter for minLab; pushes a UILabel after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, heroTrainByAttrManager.minLab);
		return 1;
	}

	/// <summary>
	/// Getter for maxLab; pushes a UILabel after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, heroTrainByAttrManager.maxLab);
		return 1;
	}

	/// <summary>
	/// Getter for haveUserAttrExpLab; pushes a UILabel after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_haveUserAttrExpLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveUserAttrExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveUserAttrExpLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, heroTrainByAttrManager.haveUserAttrExpLab);
		return 1;
	}

	/// <summary>
	/// Getter for maxBtn; the field is a plain GameObject, so it is pushed with
	/// Push&lt;GameObject&gt; rather than as a widget type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, heroTrainByAttrManager.maxBtn);
		return 1;
	}

	/// <summary>
	/// Getter for okBtn; pushes a GameObject after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_okBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, heroTrainByAttrManager.okBtn);
		return 1;
	}

	/// <summary>
	/// Getter for cancelBtn; pushes a GameObject after the shared null check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cancelBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<GameObject>(L, heroTrainByAttrManager.cancelBtn);
		return 1;
	}

	/// <summary>
	/// Getter for closeBtns, the only array field in this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtns(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}
		// PushArray sends the whole GameObject[] as one Lua value, so the getter still returns a
		// count of 1 whatever the array length is.
		LuaScriptMgr.PushArray<GameObject>(L, heroTrainByAttrManager.closeBtns);
		return 1;
	}

	/// <summary>
	/// Setter for iconSprite, called as a new-index with the instance in slot 1, the key in slot 2
	/// and the new value in slot 3; it returns 0 because an assignment yields nothing. Every setter
	/// below repeats this layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconSprite(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}
		// Slot 3 holds the assigned value; GetUnityObject reads it as a UISprite, and the cast
		// stores it straight into the component field.
		heroTrainByAttrManager.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// Zero results: Lua assignment statements take no return value.
		return 0;
	}

	/// <summary>
	/// Setter for iconSpriteBg; reads a UISprite from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconSpriteBg(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSpriteBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSpriteBg on a nil value");
			}
		}
		heroTrainByAttrManager.iconSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Setter for trainStepLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_trainStepLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainStepLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainStepLab on a nil value");
			}
		}
		heroTrainByAttrManager.trainStepLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for trainMountLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_trainMountLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name trainMountLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index trainMountLab on a nil value");
			}
		}
		heroTrainByAttrManager.trainMountLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for curExpSlider; reads a UISlider from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curExpSlider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curExpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curExpSlider on a nil value");
			}
		}
		heroTrainByAttrManager.curExpSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Setter for curExpLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curExpLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curExpLab on a nil value");
			}
		}
		heroTrainByAttrManager.curExpLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for useUserAttrExpSlider; reads a UISlider from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useUserAttrExpSlider(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useUserAttrExpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useUserAttrExpSlider on a nil value");
			}
		}
		heroTrainByAttrManager.useUserAttrExpSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	/// <summary>
	/// Setter for useUserAttrExpLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useUserAttrExpLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useUserAttrExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useUserAttrExpLab on a nil value");
			}
		}
		heroTrainByAttrManager.useUserAttrExpLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for minLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minLab on a nil value");
			}
		}
		heroTrainByAttrManager.minLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for maxLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxLab on a nil value");
			}
		}
		heroTrainByAttrManager.maxLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for haveUserAttrExpLab; reads a UILabel from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_haveUserAttrExpLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveUserAttrExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveUserAttrExpLab on a nil value");
			}
		}
		heroTrainByAttrManager.haveUserAttrExpLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Setter for maxBtn; reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
			}
		}
		heroTrainByAttrManager.maxBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for okBtn; reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_okBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}
		heroTrainByAttrManager.okBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for cancelBtn; reads a GameObject from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cancelBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}
		heroTrainByAttrManager.cancelBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	/// <summary>
	/// Setter for closeBtns; unlike the other setters it converts a Lua value into a whole array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtns(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)obj;
		if (heroTrainByAttrManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}
		// GetArrayObject turns the value in slot 3 into a GameObject[] and replaces the field's
		// array reference outright, so it does not edit the old array in place.
		heroTrainByAttrManager.closeBtns = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua call form is manager:Show(flag), so the colon syntax puts the instance in slot 1 and the
	/// bool in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		// Requires exactly two stack values; a call with more or fewer arguments is rejected
		// before any conversion.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf takes the type name so that a bad self argument gives an error naming
		// HeroTrainByAttrManager.
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainByAttrManager");
		// Slot 2 is converted with Lua truthiness rules applied by GetBoolean.
		bool flag = LuaScriptMgr.GetBoolean(L, 2);
		heroTrainByAttrManager.Show(flag);
		return 0;
	}

	/// <summary>
	/// Lua call form is manager:Init(heroData, callback), with the callback receiving an int when
	/// the component invokes it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly three values are required: the instance, the hero data and the callback.
		LuaScriptMgr.CheckArgsCount(L, 3);
		HeroTrainByAttrManager heroTrainByAttrManager = (HeroTrainByAttrManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroTrainByAttrManager");
		// HeroData is a plain .NET object rather than a Unity object, so it is read with
		// GetNetObject instead of GetUnityObject.
		HeroData heroData = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		// Starts as null and is set by one of the two branches below, depending on what Lua passed
		// in slot 3.
		Action<int> trainSucc = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
		// A Lua function is wrapped in a new C# delegate; any other value is treated as an
		// Action<int> already held as a .NET object.
		if (luaTypes == LuaTypes.LUA_TFUNCTION)
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The closure captures func and the state L from this call, so each later invocation
			// pushes onto that same Lua state.
			trainSucc = delegate(int param0)
			{
				// BeginPCall prepares the call and returns the stack top before it; that value is
				// needed to restore the stack afterwards.
				int oldTop = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				// The 1 is the count of arguments pushed after BeginPCall, which is exactly the
				// single int param0; pushing more values would require changing this count.
				func.PCall(oldTop, 1);
				// Restores the stack to oldTop so repeated callbacks do not leave values behind on
				// the Lua stack.
				func.EndPCall(oldTop);
			};
		}
		else
		{
			// This branch handles a delegate created in C# and passed through Lua unchanged.
			trainSucc = (Action<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<int>));
		}
		// The component receives the data and the callback; when and how often the callback fires
		// is decided by HeroTrainByAttrManager.Init.
		heroTrainByAttrManager.Init(heroData, trainSucc);
		return 0;
	}

	/// <summary>
	/// Bound to Lua's __eq metamethod so two Lua handles for the same component compare equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Casting with as yields null for any value that is not a UnityEngine.Object, so a
		// non-Unity operand never throws here.
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses Unity's overloaded ==, under which a destroyed object equals null; two operands
		// that both convert to null, such as two non-Unity values, also compare equal.
		bool flag = left == right;
		// The result is pushed as a Lua boolean, and the single result becomes the value of the ==
		// expression.
		LuaScriptMgr.Push(L, flag);
		return 1;
	}

	/// <summary>
	/// Cached Type returned by GetClassType, so each call pushes the same Type instance.
	/// </summary>
	private static Type classType = typeof(HeroTrainByAttrManager);
}
