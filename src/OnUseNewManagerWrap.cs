/*
 * Makes OnUseNewManager reachable from Lua. Register builds a table of callable methods and a
 * table of field getter and setter pairs, then hands both to LuaScriptMgr.RegisterLib under the
 * name "OnUseNewManager". Every accessor reads its target object from stack slot 1. If that slot
 * resolves to null, it raises a Lua error; otherwise a getter pushes the field and a setter
 * assigns the field from slot 3. Show is a static call taking an ItemData, and Init is an instance
 * call on an existing component. New only raises an error, so Lua code works on instances that
 * already exist.
 */
using System;
using LuaInterface;

public class OnUseNewManagerWrap
{
	/// <summary>
	/// Computed once when the wrapper class is first used; GetClassType hands this same Type to Lua
	/// on every call.
	/// </summary>
	private static Type classType = typeof(OnUseNewManager);

	public static void Register(IntPtr L)
	{
		// The strings are the keys Lua code uses; "__eq" is the Lua metamethod that the ==
		// operator triggers between two wrapped values.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateOnUseNewManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible field name with its getter and setter. Renaming or
		// retyping a field on OnUseNewManager means updating the name string, the error messages
		// and the cast in the matching setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconBoundSprite", get_iconBoundSprite, set_iconBoundSprite),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("descLab", get_descLab, set_descLab),
			new LuaField("numLab", get_numLab, set_numLab),
			new LuaField("useNumSlider", get_useNumSlider, set_useNumSlider),
			new LuaField("minNumLab", get_minNumLab, set_minNumLab),
			new LuaField("maxNumLab", get_maxNumLab, set_maxNumLab),
			new LuaField("curNumLab", get_curNumLab, set_curNumLab),
			new LuaField("decreaseBtn", get_decreaseBtn, set_decreaseBtn),
			new LuaField("increaseBtn", get_increaseBtn, set_increaseBtn),
			new LuaField("useBtn", get_useBtn, set_useBtn),
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
			new LuaField("panelList", get_panelList, set_panelList),
		};

		// Lua scripts find everything above through the global name given here, so changing it
		// breaks every script that uses "OnUseNewManager".
		LuaScriptMgr.RegisterLib(L, "OnUseNewManager", typeof(OnUseNewManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOnUseNewManager(IntPtr L)
	{
		// luaL_error does not return to this method, so the return below exists only to satisfy
		// the compiler.
		LuaDLL.luaL_error(L, "OnUseNewManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that one result, the Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Slot 1 holds the value being indexed; GetLuaObject maps a wrapped userdata back to its
		// C# object, and the result is null when no object is found.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		// A null object cannot have its field read, so a Lua error is raised instead of a C#
		// NullReferenceException.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The message depends on the Lua type in slot 1: a table gets "unknown member name",
			// while nil or any other type gets "attempt to index ... on a nil value".
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// This line runs only for a non-null obj, because the luaL_error calls above do not
		// return.
		LuaScriptMgr.Push(L, obj.iconSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconBoundSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconBoundSprite on a nil value");
			}
		}

		// Same lookup and null handling as get_iconSprite; only the field and the message text
		// differ.
		LuaScriptMgr.Push(L, obj.iconBoundSprite);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
	static int get_numLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		// The label reference is pushed as is; a null field reaches Lua as whatever
		// LuaScriptMgr.Push produces for null.
		LuaScriptMgr.Push(L, obj.numLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useNumSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useNumSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useNumSlider on a nil value");
			}
		}

		// Pushes the UISlider component reference itself, so Lua code that changes it affects the
		// live slider.
		LuaScriptMgr.Push(L, obj.useNumSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.minNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.maxNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curNumLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.curNumLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decreaseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decreaseBtn on a nil value");
			}
		}

		// The button fields are GameObject references rather than button components, as the
		// matching setter's cast shows.
		LuaScriptMgr.Push(L, obj.decreaseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_increaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
	static int get_useBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.useBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// PushArray is used because closeBtns is a GameObject array, not a single object.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// panelList is a UIPanel array and is pushed with PushArray in the same way as closeBtns.
		LuaScriptMgr.PushArray(L, obj.panelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		// For assignment, the stack is the object, the field name and the new value, so the object
		// is in slot 1.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// Slot 3 holds the value being assigned. GetUnityObject converts it to a UISprite before
		// the field is written.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		// A setter pushes nothing back, so it reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconBoundSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nameLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nameLab on a nil value");
			}
		}

		// Labels are converted as UILabel; passing another component type from Lua fails in the
		// conversion, before the field is written.
		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_descLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
	static int set_numLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name numLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index numLab on a nil value");
			}
		}

		obj.numLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useNumSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useNumSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useNumSlider on a nil value");
			}
		}

		// The slider setter converts to UISlider; all other steps match the other setters.
		obj.useNumSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minNumLab on a nil value");
			}
		}

		obj.minNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxNumLab on a nil value");
			}
		}

		obj.maxNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curNumLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curNumLab on a nil value");
			}
		}

		obj.curNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name decreaseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index decreaseBtn on a nil value");
			}
		}

		// Converts slot 3 to a GameObject, matching the GameObject type of the button fields.
		obj.decreaseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_increaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
	static int set_useBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useBtn on a nil value");
			}
		}

		obj.useBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtns");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtns on a nil value");
			}
		}

		// GetArrayObject builds a GameObject array from the Lua value in slot 3. The field then
		// points to that new array, and the old array's elements are not changed.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OnUseNewManager obj = (OnUseNewManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}

		// panelList is replaced as a whole in the same way, with its elements read as UIPanel.
		obj.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		// Show is static, so there is no self argument. Exactly one argument, the ItemData, is
		// required.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObject reads slot 1 as a plain .NET object of type ItemData, not as a Unity
		// object.
		ItemData arg0 = (ItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(ItemData));
		OnUseNewManager.Show(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Two slots are required: the component itself and then the ItemData. This matches a Lua
		// call written with the colon form.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The class name string is passed along with slot 1 so that a wrong self value is reported
		// under this type's name.
		OnUseNewManager obj = (OnUseNewManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "OnUseNewManager");
		ItemData arg0 = (ItemData)LuaScriptMgr.GetNetObject(L, 2, typeof(ItemData));
		// Init runs on the component taken from slot 1, unlike Show, which needs no instance.
		obj.Init(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any value that is not a Unity object into null instead of throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded == for UnityEngine.Object, so a destroyed object compares
		// equal to null. Two values that are both not Unity objects both become null and compare
		// as true.
		bool o = obj1 == obj2;
		// The comparison result goes back to Lua as a boolean, and the method reports it as one
		// result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
