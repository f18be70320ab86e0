/*
 * Exposes BuyDrawTimesScript to Lua through LuaInterface. Register builds a method table and a
 * field table and hands both to LuaScriptMgr.RegisterLib. Every getter and setter follows the same
 * path: it reads the target instance from Lua stack slot 1 and reports a Lua error when that slot
 * yields null. A getter then pushes the field's value. A setter assigns from slot 3; six of the
 * fields take a UnityEngine.GameObject and two take a UILabel. Nothing is cached between calls
 * except the static classType.
 */
using System;
using LuaInterface;

public class BuyDrawTimesScriptWrap
{
	public BuyDrawTimesScriptWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType returns to Lua, so scripts can pass the C# type back to
	/// APIs that expect a System.Type.
	/// </summary>
	private static Type classType = typeof(BuyDrawTimesScript);

	public static void Register(IntPtr L)
	{
		// Lua-callable functions on the class table. "__eq" is a metamethod, so Lua's == operator
		// on two wrapped instances routes to Lua_Eq instead of comparing userdata identity.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreateBuyDrawTimesScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		// Each entry pairs a Lua-visible member name with its getter and setter. A name here must
		// match the string used in that accessor's error messages, or a failing access will report
		// the wrong member.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("decreaseBtn", get_decreaseBtn, set_decreaseBtn),
			new LuaField("plusBtn", get_plusBtn, set_plusBtn),
			new LuaField("maxBtn", get_maxBtn, set_maxBtn),
			new LuaField("buyBtn", get_buyBtn, set_buyBtn),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("closeArea", get_closeArea, set_closeArea),
			new LuaField("buyNum", get_buyNum, set_buyNum),
			new LuaField("expenseLab", get_expenseLab, set_expenseLab)
		};
		// Registers the global library "BuyDrawTimesScript" with both tables. HotFixBridge is
		// passed as the final type argument.
		LuaScriptMgr.RegisterLib(L, "BuyDrawTimesScript", typeof(BuyDrawTimesScript), reg, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBuyDrawTimesScript(IntPtr L)
	{
		LuaDLL.luaL_error(L, "BuyDrawTimesScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		// A null instance splits into two messages. If slot 1 is a Lua table, the caller indexed a
		// plain table with this name, so it is reported as an unknown member. Any other type, such
		// as nil, is reported as indexing a nil value.
		if (v == null)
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

		// Pushes the field's current value onto the Lua stack. The return of 1 tells Lua one
		// result was produced.
		LuaScriptMgr.Push(L, v.decreaseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_plusBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name plusBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index plusBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.plusBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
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

		LuaScriptMgr.Push(L, v.maxBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.buyBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.closeArea);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.buyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expenseLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expenseLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expenseLab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, v.expenseLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_decreaseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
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

		// GetUnityObject fetches slot 3 expecting a GameObject, and the result is cast before
		// storing. Returning 0 pushes nothing back to Lua.
		v.decreaseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_plusBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name plusBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index plusBtn on a nil value");
			}
		}

		v.plusBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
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

		v.maxBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyBtn on a nil value");
			}
		}

		v.buyBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
			}
		}

		v.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeArea(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeArea");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeArea on a nil value");
			}
		}

		v.closeArea = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buyNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buyNum on a nil value");
			}
		}

		// Stores the label reference on the instance. Any previous reference is simply replaced.
		v.buyNum = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expenseLab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BuyDrawTimesScript v = (BuyDrawTimesScript)o;

		if (v == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name expenseLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index expenseLab on a nil value");
			}
		}

		// Stores the expense label reference, read from slot 3 as a UILabel, the same way as
		// buyNum.
		v.expenseLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" casts turn any value that is not a UnityEngine.Object into null. Two such
		// values therefore compare equal; for example, two plain Lua tables both become null,
		// giving true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so a destroyed Unity object compares equal
		// to null. The boolean is pushed and 1 is returned as the result count.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
