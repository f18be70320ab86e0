/*
 * Exposes the C# FightResultDamagePanel to Lua scripts through the LuaInterface binding layer.
 * Register builds a method table and a table of getter and setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "FightResultDamagePanel", with HotFixBridge passed
 * as the base type. Every callback reads its arguments from the Lua stack of state L and returns
 * how many values it pushed back. Field accessors take the panel from stack slot 1, and setters
 * read the new value from slot 3. Scripts cannot construct a panel, so they can only work with
 * instances handed to them from C#.
 */
using System;
using LuaInterface;

public class FightResultDamagePanelWrap
{
	public static void Register(IntPtr L)
	{
		// These names are what scripts call; "__eq" is a metamethod, so Lua's == between two
		// panels goes through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitPlayer", InitPlayer),
			new LuaMethod("OnBtnClick", OnBtnClick),
			new LuaMethod("New", _CreateFightResultDamagePanel),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The Lua-visible field names here must keep matching the C# members the accessors touch,
		// or scripts lose access to them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("gridLeft", get_gridLeft, set_gridLeft),
			new LuaField("gridRight", get_gridRight, set_gridRight),
			new LuaField("btn1", get_btn1, set_btn1),
			new LuaField("btn2", get_btn2, set_btn2),
			new LuaField("btn3", get_btn3, set_btn3),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("damagePlayerPrefab", get_damagePlayerPrefab, set_damagePlayerPrefab),
		};

		// Must run on a live state before any script refers to FightResultDamagePanel, otherwise
		// the global table does not exist yet.
		LuaScriptMgr.RegisterLib(L, "FightResultDamagePanel", typeof(FightResultDamagePanel), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightResultDamagePanel(IntPtr L)
	{
		// Raises a Lua error, so FightResultDamagePanel.New from a script fails instead of
		// producing an object.
		LuaDLL.luaL_error(L, "FightResultDamagePanel class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(FightResultDamagePanel);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One value, the Type, was pushed, so one is reported.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gridLeft(IntPtr L)
	{
		// Slot 1 holds the receiver, the value the field was indexed on.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		// Null means slot 1 did not resolve to a panel; the Lua type then picks the message, so
		// panel.gridLeft on a plain table reports an unknown member while on nil it reports
		// indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gridLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gridLeft on a nil value");
			}
		}

		// The field value is pushed as a single result, hence the return of 1.
		LuaScriptMgr.Push(L, obj.gridLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gridRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gridRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gridRight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gridRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btn1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btn1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btn1 on a nil value");
			}
		}

		// Same receiver check as the grid getters; btn1 is pushed as its UIToggle component.
		LuaScriptMgr.Push(L, obj.btn1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btn2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btn2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btn2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.btn2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_btn3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btn3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btn3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.btn3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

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

		// closeBtn is a GameObject rather than a component, so scripts receive the object itself.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_damagePlayerPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name damagePlayerPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index damagePlayerPrefab on a nil value");
			}
		}

		// Pushes the FightResultDamagePlayer reference stored on the panel.
		LuaScriptMgr.Push(L, obj.damagePlayerPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gridLeft(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gridLeft");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gridLeft on a nil value");
			}
		}

		// Lua's __newindex passes object, key and value, so the value sits in slot 3 and the key
		// in slot 2 is not read; GetUnityObject converts it to UIGrid. Nothing is pushed, so 0 is
		// returned.
		obj.gridLeft = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gridRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gridRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gridRight on a nil value");
			}
		}

		// Same slot-3 rule as gridLeft; the value must convert to UIGrid.
		obj.gridRight = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btn1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btn1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btn1 on a nil value");
			}
		}

		// btn1 through btn3 all hold UIToggle components, so the assigned value is converted to
		// that type.
		obj.btn1 = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btn2(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btn2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btn2 on a nil value");
			}
		}

		obj.btn2 = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_btn3(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name btn3");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index btn3 on a nil value");
			}
		}

		obj.btn3 = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_closeBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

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

		// Unlike the other setters, this one stores a GameObject, not a component on it.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_damagePlayerPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name damagePlayerPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index damagePlayerPrefab on a nil value");
			}
		}

		// The prefab is kept as a FightResultDamagePlayer component reference, not as a
		// GameObject.
		obj.damagePlayerPrefab = (FightResultDamagePlayer)LuaScriptMgr.GetUnityObject(L, 3, typeof(FightResultDamagePlayer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPlayer(IntPtr L)
	{
		// Exactly one argument, the receiver, is allowed, so scripts must call panel:InitPlayer();
		// calling panel.InitPlayer() with no argument fails this count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Reads the receiver from slot 1, passing the class name along with the request.
		FightResultDamagePanel obj = (FightResultDamagePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultDamagePanel");
		// The C# method takes no parameters and its result is not passed back, so 0 values are
		// returned.
		obj.InitPlayer();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBtnClick(IntPtr L)
	{
		// Same single-argument rule as InitPlayer: only the colon call form with the receiver
		// passes.
		LuaScriptMgr.CheckArgsCount(L, 1);
		FightResultDamagePanel obj = (FightResultDamagePanel)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FightResultDamagePanel");
		obj.OnBtnClick();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The 'as' casts give null for any value that is not a Unity object, so two such values
		// compare equal.
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed panel also compares equal to null here.
		bool o = lhs == rhs;
		LuaScriptMgr.Push(L, o);
		// The boolean result is the only value pushed, so 1 is returned.
		return 1;
	}
}
