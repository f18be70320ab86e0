/*
 * Exposes SociatyWarLobbyManager to Lua scripts through LuaInterface. Register builds a table of
 * callable methods and a table of getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib
 * under the Lua name "SociatyWarLobbyManager". Every callback takes the raw Lua state and reads
 * its arguments by stack slot, with the instance in slot 1. Each one returns the count of values
 * it pushed back. Lua callbacks passed to ShowDefendView and SetId are wrapped in C# Action
 * delegates so the C# side can call script code later. Creating instances from Lua is refused, and
 * equality uses Unity's object comparison.
 */
using System;
using LuaInterface;

public class SociatyWarLobbyManagerWrap
{
	/// <summary>
	/// Must run against a Lua state before any script uses the "SociatyWarLobbyManager" name.
	/// Scripts see the strings below, not the C# method names, so renaming a string changes the
	/// script API without any compile error.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is bound to the constructor stub, which always raises an error. "__eq" installs
		// Lua_Eq as the equality metamethod, so a script-side == on these instances runs Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ShowDefendView", new LuaCSFunction(SociatyWarLobbyManagerWrap.ShowDefendView)),
			new LuaMethod("SetId", new LuaCSFunction(SociatyWarLobbyManagerWrap.SetId)),
			new LuaMethod("New", new LuaCSFunction(SociatyWarLobbyManagerWrap._CreateSociatyWarLobbyManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(SociatyWarLobbyManagerWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(SociatyWarLobbyManagerWrap.Lua_Eq))
		};
		// Each entry pairs a getter and a setter for the public field of the same spelling. Names
		// such as attacTroopkGrid and defineTroopkGrid appear here exactly as scripts must write
		// them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("troopPrefab", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_troopPrefab), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_troopPrefab)),
			new LuaField("closeBtn", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_closeBtn), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_closeBtn)),
			new LuaField("fightBtn", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_fightBtn), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_fightBtn)),
			new LuaField("mainShow", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_mainShow), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_mainShow)),
			new LuaField("attackToggle", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_attackToggle), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_attackToggle)),
			new LuaField("defendToggle", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_defendToggle), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_defendToggle)),
			new LuaField("attacTroopkGrid", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_attacTroopkGrid), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_attacTroopkGrid)),
			new LuaField("defineTroopkGrid", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_defineTroopkGrid), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_defineTroopkGrid)),
			new LuaField("defineNumLab", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_defineNumLab), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_defineNumLab)),
			new LuaField("attackNumLab", new LuaCSFunction(SociatyWarLobbyManagerWrap.get_attackNumLab), new LuaCSFunction(SociatyWarLobbyManagerWrap.set_attackNumLab))
		};
		// The class type registered here is the same Type that GetClassType later pushes through
		// the cached classType field.
		LuaScriptMgr.RegisterLib(L, "SociatyWarLobbyManager", typeof(SociatyWarLobbyManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Bound to "New": any script call raises a Lua error with this message, so scripts cannot
	/// create instances through this binding. The return 0 is only a formal result, since
	/// luaL_error does not return normally.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSociatyWarLobbyManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SociatyWarLobbyManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Expects exactly two stack values: the instance in slot 1 and a callback in slot 2.
	/// CheckArgsCount rejects any other count before anything is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowDefendView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyWarLobbyManager");
		Action arg;
		// A plain Lua function is wrapped in a closure that calls it with no arguments whenever
		// the C# side invokes the Action. The closure holds the LuaFunction, so that reference
		// stays reachable for as long as the manager keeps the delegate.
		if (LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TFUNCTION)
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg = delegate()
			{
				func.Call();
			};
		}
		else
		{
			// Any other value, for example an Action that already came from C#, is converted by
			// GetNetObject with Action as the target type.
			arg = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
		}
		// Zero results are pushed, so the Lua call evaluates to nothing.
		sociatyWarLobbyManager.ShowDefendView(arg);
		return 0;
	}

	/// <summary>
	/// Uses the same callback handling as ShowDefendView, but with three stack values: the
	/// instance, the troop number and the callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyWarLobbyManager");
		// Lua numbers arrive as double, and the cast truncates toward zero before SetId sees the
		// value. For example, 12.9 becomes 12 and -3.5 becomes -3.
		int troopID = (int)LuaScriptMgr.GetNumber(L, 2);
		Action btnCallBack;
		// Compared with ShowDefendView, only the slot changes: the callback is read from slot 3
		// because slot 2 holds the number.
		if (LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TFUNCTION)
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			btnCallBack = delegate()
			{
				func.Call();
			};
		}
		else
		{
			btnCallBack = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		sociatyWarLobbyManager.SetId(troopID, btnCallBack);
		return 0;
	}

	/// <summary>
	/// Runs for a script == between two values. Each side is fetched and narrowed with as, so
	/// anything that is not a UnityEngine.Object becomes null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This is Unity's overloaded ==, under which a destroyed object equals null. Two non-Unity
		// values, both null after the as, also compare true. Pushing one boolean and returning 1
		// gives Lua its single result.
		bool flag = obj == obj2;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}

	/// <summary>
	/// Pushes the static classType field. Static initialization completes before this runs, so
	/// declaring that field at the end of the class has no effect on the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, SociatyWarLobbyManagerWrap.classType);
		return 1;
	}

	/// <summary>
	/// Pattern shared by all ten field getters. Slot 1 holds the instance. When it resolves to
	/// null, the error text depends on what slot 1 was: a table means a script asked for this name
	/// on something that is not an instance, and anything else reports indexing a nil value.
	/// luaL_error does not return normally, so the Push below is reached only with a non-null
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_troopPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A C# cast, so a non-null object of another type in slot 1 throws InvalidCastException
		// rather than reaching the Lua error branch.
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopPrefab on a nil value");
			}
		}
		// Pushes the field's current value, and returning 1 tells Lua that one result is on the
		// stack.
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.troopPrefab);
		return 1;
	}

	/// <summary>
	/// Same getter pattern as troopPrefab, reading the closeBtn field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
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
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.closeBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, for fightBtn. Only the member name in both error messages and the field
	/// read differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.fightBtn);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, returning the mainShow field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainShow(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainShow on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.mainShow);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, returning the attackToggle field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackToggle on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.attackToggle);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, returning the defendToggle field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defendToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defendToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defendToggle on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.defendToggle);
		return 1;
	}

	/// <summary>
	/// Same getter pattern for attacTroopkGrid. The error strings repeat that exact spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attacTroopkGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attacTroopkGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attacTroopkGrid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.attacTroopkGrid);
		return 1;
	}

	/// <summary>
	/// Same getter pattern for defineTroopkGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defineTroopkGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defineTroopkGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defineTroopkGrid on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.defineTroopkGrid);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, returning the defineNumLab field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defineNumLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defineNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defineNumLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.defineNumLab);
		return 1;
	}

	/// <summary>
	/// Same getter pattern, returning the attackNumLab field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackNumLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackNumLab on a nil value");
			}
		}
		LuaScriptMgr.Push(L, sociatyWarLobbyManager.attackNumLab);
		return 1;
	}

	/// <summary>
	/// Pattern shared by all ten setters. The instance is checked exactly as in the getters. The
	/// new value is then read from slot 3, with slot 2 left unread, converted with GetUnityObject
	/// to the field's type and assigned. Zero results are returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_troopPrefab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name troopPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index troopPrefab on a nil value");
			}
		}
		// The explicit cast must name the same type as the typeof argument. troopPrefab, closeBtn,
		// fightBtn and mainShow take GameObject, the toggles take UIToggle, the grids take UIGrid
		// and the labels take UILabel.
		sociatyWarLobbyManager.troopPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, assigning a GameObject to closeBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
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
		sociatyWarLobbyManager.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, assigning a GameObject to fightBtn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fightBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fightBtn on a nil value");
			}
		}
		sociatyWarLobbyManager.fightBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, assigning a GameObject to mainShow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mainShow(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mainShow");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mainShow on a nil value");
			}
		}
		sociatyWarLobbyManager.mainShow = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, but the value is converted to UIToggle for attackToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackToggle on a nil value");
			}
		}
		sociatyWarLobbyManager.attackToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, converting the value to UIToggle for defendToggle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defendToggle(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defendToggle");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defendToggle on a nil value");
			}
		}
		sociatyWarLobbyManager.defendToggle = (UIToggle)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIToggle));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, converting the value to UIGrid for attacTroopkGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attacTroopkGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attacTroopkGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attacTroopkGrid on a nil value");
			}
		}
		sociatyWarLobbyManager.attacTroopkGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, converting the value to UIGrid for defineTroopkGrid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defineTroopkGrid(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defineTroopkGrid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defineTroopkGrid on a nil value");
			}
		}
		sociatyWarLobbyManager.defineTroopkGrid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, converting the value to UILabel for defineNumLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defineNumLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name defineNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index defineNumLab on a nil value");
			}
		}
		sociatyWarLobbyManager.defineNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Same setter pattern, converting the value to UILabel for attackNumLab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackNumLab(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SociatyWarLobbyManager sociatyWarLobbyManager = (SociatyWarLobbyManager)luaObject;
		if (sociatyWarLobbyManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attackNumLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attackNumLab on a nil value");
			}
		}
		sociatyWarLobbyManager.attackNumLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	/// <summary>
	/// Cached Type object for SociatyWarLobbyManager, read only by GetClassType.
	/// </summary>
	private static Type classType = typeof(SociatyWarLobbyManager);
}
