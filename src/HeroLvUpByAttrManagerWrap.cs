/*
 * Exposes a Unity component type to Lua scripts by registering a Lua library named
 * HeroLvUpByAttrManager with a table of callable methods and a table of readable and writable
 * fields. Each entry points at a static callback that reads its arguments from the Lua stack, acts
 * on the C# instance, and returns how many results it pushed back. Field callbacks take the
 * instance from stack slot 1; the methods Show and Init take it through a checked lookup. Register
 * must run against a Lua state before any script can touch these members, and it keeps no per-call
 * state beyond the cached type.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static callbacks, so one copy serves every Lua state that calls Register, and no
/// instance of this class is ever needed.
/// </summary>
public class HeroLvUpByAttrManagerWrap
{
	/// <summary>
	/// Cached once and handed back unchanged by GetClassType, so scripts can get the reflected type
	/// without a call back into reflection each time.
	/// </summary>
	private static System.Type classType = typeof(HeroLvUpByAttrManager);

	/// <summary>
	/// Builds two tables and passes them to RegisterLib in one call; a name added to a table but
	/// not given a matching static callback fails to compile, and a callback left out of both
	/// tables cannot be reached from Lua.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The string in each entry is the name Lua sees, so "New" maps to the constructor stub and
		// "__eq" is the Lua equality metamethod, which the interpreter calls when a script
		// compares two values with ==.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Show", Show),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateHeroLvUpByAttrManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter; the setters let a script rebind a widget
		// reference on the component, not just read it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("iconSprite", get_iconSprite, set_iconSprite),
			new LuaField("iconSpriteBg", get_iconSpriteBg, set_iconSpriteBg),
			new LuaField("nameLab", get_nameLab, set_nameLab),
			new LuaField("lvLab", get_lvLab, set_lvLab),
			new LuaField("curExpSlider", get_curExpSlider, set_curExpSlider),
			new LuaField("curExpLab", get_curExpLab, set_curExpLab),
			new LuaField("useUserAttrExpSlider", get_useUserAttrExpSlider, set_useUserAttrExpSlider),
			new LuaField("useUserAttrExpLab", get_useUserAttrExpLab, set_useUserAttrExpLab),
			new LuaField("minLab", get_minLab, set_minLab),
			new LuaField("maxLab", get_maxLab, set_maxLab),
			new LuaField("haveUserAttrExpLab", get_haveUserAttrExpLab, set_haveUserAttrExpLab),
			new LuaField("maxBtn", get_maxBtn, set_maxBtn),
			new LuaField("okBtn", get_okBtn, set_okBtn),
			new LuaField("cancelBtn", get_cancelBtn, set_cancelBtn),
			new LuaField("closeBtns", get_closeBtns, set_closeBtns),
		};

		// The Lua library name, the wrapped type and both tables are passed together here, with
		// HotFixBridge as the final argument.
		LuaScriptMgr.RegisterLib(L, "HeroLvUpByAttrManager", typeof(HeroLvUpByAttrManager), methods, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New" so that a script calling New gets a clear message instead of a missing-member
	/// failure; the component cannot be built from Lua this way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroLvUpByAttrManager(IntPtr L)
	{
		// Reports the failure as a Lua error in the calling script; the zero returned after it
		// means no results are pushed.
		LuaDLL.luaL_error(L, "HeroLvUpByAttrManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached type as one result, matching the return value of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Template for every getter below: fetch the object in slot 1, report a Lua error if it did
	/// not resolve to an instance, then push one field value and return 1 for one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		// Slot 1 holds the receiver because a field read passes the indexed object first; the cast
		// turns a wrong non-null type into a cast exception, while null passes through to the
		// check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		// A null here means slot 1 did not map to a live instance, so the code reports which field
		// was being read before touching it.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the script indexed a Lua table with this name, so the
			// message speaks of an unknown member; any other type, such as nil, gets the nil-index
			// message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSprite");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSprite on a nil value");
			}
		}

		// The generic argument fixes how the value is pushed; UISprite fields use UISprite, labels
		// use UILabel, sliders use UISlider and buttons use GameObject.
		LuaScriptMgr.Push<UISprite>(L, obj.iconSprite);
		return 1;
	}

	/// <summary>
	/// Same steps as get_iconSprite, for the background sprite field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSpriteBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSpriteBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSpriteBg on a nil value");
			}
		}

		LuaScriptMgr.Push<UISprite>(L, obj.iconSpriteBg);
		return 1;
	}

	/// <summary>
	/// Same steps as get_iconSprite; the label is pushed as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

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

		LuaScriptMgr.Push<UILabel>(L, obj.nameLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.lvLab);
		return 1;
	}

	/// <summary>
	/// Same steps, pushing the slider as UISlider; the second slider getter below follows the same
	/// form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curExpSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curExpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curExpSlider on a nil value");
			}
		}

		LuaScriptMgr.Push<UISlider>(L, obj.curExpSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curExpLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curExpLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.curExpLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useUserAttrExpSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useUserAttrExpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useUserAttrExpSlider on a nil value");
			}
		}

		LuaScriptMgr.Push<UISlider>(L, obj.useUserAttrExpSlider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useUserAttrExpLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useUserAttrExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useUserAttrExpLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.useUserAttrExpLab);
		return 1;
	}

	/// <summary>
	/// Same steps; minLab and maxLab are read separately, each through its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.minLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.maxLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveUserAttrExpLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveUserAttrExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveUserAttrExpLab on a nil value");
			}
		}

		LuaScriptMgr.Push<UILabel>(L, obj.haveUserAttrExpLab);
		return 1;
	}

	/// <summary>
	/// Same steps; the three button getters that follow push plain GameObject references rather
	/// than a widget component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.maxBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_okBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name okBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index okBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.okBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cancelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}

		LuaScriptMgr.Push<GameObject>(L, obj.cancelBtn);
		return 1;
	}

	/// <summary>
	/// Unlike the other getters, this one returns a whole array, so the result reaches Lua through
	/// PushArray instead of a single typed push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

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

		// Pushes the array as one Lua value, so the return stays 1 no matter how many buttons it
		// holds.
		LuaScriptMgr.PushArray(L, obj.closeBtns);
		return 1;
	}

	/// <summary>
	/// Template for every setter below: same receiver check as the getters, then read the new value
	/// from stack slot 3 and return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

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

		// Slot 2 is not read, since it precedes the value; slot 3 is read with the expected type
		// so a mismatched value is reported there instead of through a bad cast later.
		obj.iconSprite = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSpriteBg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iconSpriteBg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iconSpriteBg on a nil value");
			}
		}

		obj.iconSpriteBg = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
		return 0;
	}

	/// <summary>
	/// Same steps as set_iconSprite, reading the new value as UILabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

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

		obj.nameLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lvLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lvLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lvLab on a nil value");
			}
		}

		obj.lvLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same steps, reading a UISlider; set_useUserAttrExpSlider below has the same form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curExpSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curExpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curExpSlider on a nil value");
			}
		}

		obj.curExpSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curExpLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curExpLab on a nil value");
			}
		}

		obj.curExpLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useUserAttrExpSlider(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useUserAttrExpSlider");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useUserAttrExpSlider on a nil value");
			}
		}

		obj.useUserAttrExpSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useUserAttrExpLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name useUserAttrExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index useUserAttrExpLab on a nil value");
			}
		}

		obj.useUserAttrExpLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minLab on a nil value");
			}
		}

		obj.minLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name maxLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index maxLab on a nil value");
			}
		}

		obj.maxLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveUserAttrExpLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name haveUserAttrExpLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index haveUserAttrExpLab on a nil value");
			}
		}

		obj.haveUserAttrExpLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same steps; button setters read a GameObject, using the full UnityEngine name for the type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
	static int set_okBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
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
	static int set_cancelBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cancelBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cancelBtn on a nil value");
			}
		}

		obj.cancelBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// The array setter replaces the whole closeBtns array at once rather than changing single
	/// elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtns(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)o;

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

		// Reads a Lua value from slot 3 as a GameObject array, which then replaces the field.
		obj.closeBtns = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
		return 0;
	}

	/// <summary>
	/// Calls Show on the instance with one boolean; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		// Requires exactly two stack values: the receiver and the flag.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike the field callbacks, this lookup passes the type name, so a wrong receiver is
		// reported by name from inside the lookup call.
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroLvUpByAttrManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Show(arg0);
		return 0;
	}

	/// <summary>
	/// Passes one HeroData argument to the instance's Init; nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HeroLvUpByAttrManager obj = (HeroLvUpByAttrManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HeroLvUpByAttrManager");
		// HeroData is fetched as a plain managed object with GetNetObject rather than
		// GetUnityObject, and is cast to HeroData before the call.
		HeroData arg0 = (HeroData)LuaScriptMgr.GetNetObject(L, 2, typeof(HeroData));
		obj.Init(arg0);
		return 0;
	}

	/// <summary>
	/// Backs the Lua == operator for this type and pushes a single boolean result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast yields null for any value that is not a UnityEngine.Object, so two non-Unity
		// values both become null and compare as equal, giving true.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses the UnityEngine.Object equality operator, which also treats a destroyed object
		// as equal to null, rather than comparing the two references directly.
		bool o = obj == arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
