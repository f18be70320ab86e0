/*
 * Exposes SetupScript instances to Lua. Register builds one table of callable methods and one
 * table of five fields, then hands both to LuaScriptMgr.RegisterLib under the name "SetupScript"
 * with HotFixBridge as the base type. Each field has a get_/set_ callback pair: the getter pushes
 * a GameObject or UIPanel from the instance onto the Lua stack, and the setter writes a value from
 * the stack into the instance. New always raises an error, so Lua can only use instances created
 * on the C# side. The only shared state is the cached Type in classType.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SetupScriptWrap
{
	/// <summary>
	/// Set once when the class is first used; GetClassType pushes this same Type object every time.
	/// </summary>
	private static Type classType = typeof(SetupScript);

	public static void Register(IntPtr L)
	{
		// "__eq" is a Lua metamethod name, so Lua's == between two wrapped values is answered by
		// Lua_Eq rather than by raw userdata identity.
		LuaMethod[] a = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSetupScript),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		// Each entry pairs a Lua-visible name with its getter and setter. Changing a string
		// changes the name Lua scripts must use, while the C# member each callback touches stays
		// fixed in the callback itself.
		LuaField[] b = new LuaField[]
		{
			new LuaField("userInformationBtn", get_userInformationBtn, set_userInformationBtn),
			new LuaField("sysytemSetUpBtn", get_sysytemSetUpBtn, set_sysytemSetUpBtn),
			new LuaField("setupMainPanel", get_setupMainPanel, set_setupMainPanel),
			new LuaField("gameSetupPanel", get_gameSetupPanel, set_gameSetupPanel),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
		};
		// The final argument passes HotFixBridge as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "SetupScript", typeof(SetupScript), a, b, typeof(HotFixBridge));
	}

	/// <summary>
	/// The attribute lets native Lua call this static method under ahead-of-time compilation. Every
	/// callback here follows the Lua C-function convention of returning the number of values it
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSetupScript(IntPtr L)
	{
		// Always raises a Lua error, so Lua scripts can never construct a SetupScript and must
		// receive one from C#.
		LuaDLL.luaL_error(L, "SetupScript class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One Type value is pushed, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userInformationBtn(IntPtr L)
	{
		// Slot 1 holds the object being indexed. The direct cast throws InvalidCastException if
		// slot 1 holds some other C# type, so only null reaches the check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// The error text depends on what slot 1 holds. A null result with a table there means
			// the name was looked up on a plain Lua table, reported as an unknown member; any
			// other type, such as nil, gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userInformationBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userInformationBtn on a nil value");
			}
		}

		// Pushes the stored GameObject reference and returns 1 as the single result.
		LuaScriptMgr.Push(L, obj.userInformationBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sysytemSetUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sysytemSetUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sysytemSetUpBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.sysytemSetUpBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_setupMainPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name setupMainPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index setupMainPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.setupMainPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameSetupPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameSetupPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameSetupPanel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gameSetupPanel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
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

		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userInformationBtn(IntPtr L)
	{
		// Setters repeat the getters' null check, so a bad target raises the Lua error before any
		// assignment is attempted.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name userInformationBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index userInformationBtn on a nil value");
			}
		}

		// The new value is read from stack slot 3, not slot 2. GetUnityObject is given GameObject
		// as the expected type, and the method returns 0 because nothing is pushed back.
		obj.userInformationBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sysytemSetUpBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name sysytemSetUpBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index sysytemSetUpBtn on a nil value");
			}
		}

		obj.sysytemSetUpBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_setupMainPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name setupMainPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index setupMainPanel on a nil value");
			}
		}

		// Same pattern as the GameObject setters, except that the value in slot 3 is requested as
		// a UIPanel.
		obj.setupMainPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameSetupPanel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameSetupPanel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameSetupPanel on a nil value");
			}
		}

		obj.gameSetupPanel = (UIPanel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIPanel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SetupScript obj = (SetupScript)o;

		if (obj == null)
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

		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Two operands are required. Each one is converted with as, so any value that is not a
        // UnityEngine.Object becomes null.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as equal
        // to null. For example, two values that are not Unity objects both become null and compare
        // equal.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
