/*
 * Exposes the members of LuaTestScript to Lua through LuaInterface. Register builds a table of
 * method callbacks and a table of field getter/setter pairs, then passes both to
 * LuaScriptMgr.RegisterLib under the global name "LuaTestScript". Each callback receives a raw Lua
 * state pointer and reads the target object from stack slot 1. A getter pushes one value and
 * returns 1; a setter converts the value in slot 3, stores it, and returns 0. Every accessor uses
 * the same guard: if slot 1 does not resolve to an object, it raises a Lua error whose text
 * depends on whether slot 1 is a table. Register must run on a state before Lua code can reach any
 * of these private callbacks, because the tables built there are their only route in.
 */
using System;
using LuaInterface;

public class LuaTestScriptWrap
{
	/// <summary>
	/// Cached once when the class is first used, so GetClassType pushes the same Type instance on
	/// every call.
	/// </summary>
	private static Type classType = typeof(LuaTestScript);

	/// <summary>
	/// The regs and fields arrays are rebuilt on each call, so registering two Lua states gives
	/// each state its own arrays holding the same callbacks.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to a stub that always raises an error, "GetClassType" returns the cached
		// Type, and "__eq" carries the Lua equality metamethod name, so comparisons between
		// wrapped values are routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateLuaTestScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Seventeen entries, each with both a getter and a setter. The callback decides which
		// member is read or written; the string only decides which Lua name reaches it. A name and
		// its callbacks must therefore be kept in step by hand.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CloseBtn", get_CloseBtn, set_CloseBtn),
			new LuaField("testField", get_testField, set_testField),
			new LuaField("input", get_input, set_input),
			new LuaField("mScrollView", get_mScrollView, set_mScrollView),
			new LuaField("mScrollBar", get_mScrollBar, set_mScrollBar),
			new LuaField("ensurnBtn", get_ensurnBtn, set_ensurnBtn),
			new LuaField("button1", get_button1, set_button1),
			new LuaField("button2", get_button2, set_button2),
			new LuaField("button3", get_button3, set_button3),
			new LuaField("button4", get_button4, set_button4),
			new LuaField("button5", get_button5, set_button5),
			new LuaField("consoleBtn", get_consoleBtn, set_consoleBtn),
			new LuaField("textList", get_textList, set_textList),
			new LuaField("consoleWindow", get_consoleWindow, set_consoleWindow),
			new LuaField("lab", get_lab, set_lab),
			new LuaField("onLogChange", get_onLogChange, set_onLogChange),
			new LuaField("clearBtn", get_clearBtn, set_clearBtn),
		};

		// Adding a member to Lua needs both a callback below and an entry in regs or fields. The
		// type arguments are passed through as given, with HotFixBridge last.
		LuaScriptMgr.RegisterLib(L, "LuaTestScript", typeof(LuaTestScript), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaTestScript(IntPtr L)
	{
		// luaL_error raises a Lua error and unwinds out of this callback, so LuaTestScript.New()
		// called from Lua always fails with this message. The return below is not reached on that
		// path.
		LuaDLL.luaL_error(L, "LuaTestScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Leaves the Type on the Lua stack; returning 1 tells Lua that one value is the result of
		// the call.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CloseBtn(IntPtr L)
	{
		// Slot 1 holds the value being indexed, and GetLuaObject maps it back to its C# object.
		// Only a null result is handled by the guard below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			// lua_type on slot 1 separates a plain Lua table, reported as an unknown member, from
			// every other type, reported as indexing a nil value. For example, reading x.CloseBtn
			// where x is nil gives the second message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CloseBtn on a nil value");
			}
		}

		// luaL_error does not return normally, so this dereference runs only when obj is non-null.
		// The member's current value is pushed and the count 1 is returned.
		LuaScriptMgr.Push(L, obj.CloseBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_testField(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name testField");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index testField on a nil value");
			}
		}

		// Same guard and push as get_CloseBtn. Only the member name differs, and it must match the
		// name in both error strings so messages point at the field actually read.
		LuaScriptMgr.Push(L, obj.testField);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_input(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name input");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index input on a nil value");
			}
		}

		// The error text is per-member, so a copied accessor that keeps an old name would report
		// the wrong field even though it reads the right one.
		LuaScriptMgr.Push(L, obj.input);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mScrollView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mScrollBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollBar on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mScrollBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ensurnBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensurnBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensurnBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ensurnBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button1 on a nil value");
			}
		}

		// button1 through button5 use identical getters. A Lua read of script.button3 reaches
		// get_button3 only through its pairing in the fields table.
		LuaScriptMgr.Push(L, obj.button1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.button2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.button3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button4 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.button4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_button5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button5 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.button5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_consoleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name consoleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index consoleBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.consoleBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name textList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index textList on a nil value");
			}
		}

		// The pushed value is whatever the member currently holds, so a value assigned from Lua
		// through set_textList is visible here at once.
		LuaScriptMgr.Push(L, obj.textList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_consoleWindow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name consoleWindow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index consoleWindow on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.consoleWindow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onLogChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onLogChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onLogChange on a nil value");
			}
		}

		// Pushes the stored delegate itself. After a Lua function is assigned through
		// set_onLogChange, this is the wrapping closure built there, not the original Lua
		// function.
		LuaScriptMgr.Push(L, obj.onLogChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clearBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name clearBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index clearBtn on a nil value");
			}
		}

		// Last of the getters; all seventeen have the shape described for get_CloseBtn.
		LuaScriptMgr.Push(L, obj.clearBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CloseBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		// Setters repeat the getter guard before slot 3 is read. A receiver that does not resolve
		// to an object raises an error without any conversion of the new value being attempted.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CloseBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CloseBtn on a nil value");
			}
		}

		// The new value is taken from slot 3 and converted by GetUnityObject against GameObject.
		// For example, script.CloseBtn = go in Lua arrives here with go in slot 3. Returning 0
		// pushes nothing, because an assignment yields no results.
		obj.CloseBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_testField(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name testField");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index testField on a nil value");
			}
		}

		// testField takes a UILabel rather than a GameObject. The typeof argument and the cast
		// must name the member's own type, or the assignment will not match.
		obj.testField = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_input(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name input");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index input on a nil value");
			}
		}

		// input is converted as a UIInput; every other setter follows the same pattern with its
		// own type.
		obj.input = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollView(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollView");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollView on a nil value");
			}
		}

		// mScrollView is converted as a UIScrollView.
		obj.mScrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mScrollBar(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mScrollBar");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mScrollBar on a nil value");
			}
		}

		// mScrollBar is converted as a UIScrollBar. It is a separate member from mScrollView, and
		// each has its own setter.
		obj.mScrollBar = (UIScrollBar)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollBar));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ensurnBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ensurnBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ensurnBtn on a nil value");
			}
		}

		// ensurnBtn, button1 through button5, consoleBtn, consoleWindow, CloseBtn and clearBtn are
		// all stored as GameObject.
		obj.ensurnBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button1 on a nil value");
			}
		}

		obj.button1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button2 on a nil value");
			}
		}

		obj.button2 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button3 on a nil value");
			}
		}

		obj.button3 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button4(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button4");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button4 on a nil value");
			}
		}

		// Identical to the other button setters apart from the member written.
		obj.button4 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_button5(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name button5");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index button5 on a nil value");
			}
		}

		obj.button5 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_consoleBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name consoleBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index consoleBtn on a nil value");
			}
		}

		obj.consoleBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name textList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index textList on a nil value");
			}
		}

		// textList is converted as a UITextList.
		obj.textList = (UITextList)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITextList));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_consoleWindow(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name consoleWindow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index consoleWindow on a nil value");
			}
		}

		obj.consoleWindow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lab on a nil value");
			}
		}

		// lab uses the same UILabel conversion as testField; the two are distinct members.
		obj.lab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onLogChange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onLogChange");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onLogChange on a nil value");
			}
		}

		// onLogChange is the only member with two assignment paths, chosen by the Lua type of the
		// new value in slot 3.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // Any value that is not a Lua function, including a C# delegate already held by Lua,
			 // goes through GetNetObject and is cast to System.Action.
			 obj.onLogChange = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// A Lua function is wrapped in a LuaFunction and captured by a new closure. Each
			// assignment creates a distinct delegate, even for the same Lua function. The closure
			// calls func with no arguments and ignores anything it returns.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.onLogChange = () =>
			{
				func.Call();
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clearBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LuaTestScript obj = (LuaTestScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name clearBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index clearBtn on a nil value");
			}
		}

		// Last of the setters; it uses the same GameObject conversion from slot 3.
		obj.clearBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Checks the argument count against 2 before either slot is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// as yields null for any value that is not a UnityEngine.Object, instead of throwing the
		// way the casts in the accessors do.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses the UnityEngine.Object equality operator rather than plain reference comparison.
		// Two values that both became null in the as conversions above compare equal.
		bool o = obj1 == obj2;
		// Pushes the boolean result; returning 1 makes it the single value of the == expression in
		// Lua.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
