/*
 * Exposes the Unity component TeamBatBoxEve to Lua as the library "TeamBatBoxEve". Register builds
 * a table of method callbacks and a table of property getter/setter pairs and passes both to
 * LuaScriptMgr.RegisterLib together with HotFixBridge. Every callback reads its arguments from the
 * Lua stack of the state L and returns how many values it pushed back. Property callbacks find the
 * component in stack slot 1 and raise a Lua error when it is missing. Method callbacks check the
 * argument count and forward to the component's own Init, StopChooseBox and ShowReward.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state; only the static callbacks and the cached type are used, so the empty
/// constructor is never needed for binding.
/// </summary>
public class TeamBatBoxEveWrap
{
	public TeamBatBoxEveWrap()
	{
	}

	/// <summary>
	/// Cached once per process and handed back unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(TeamBatBoxEve);

	/// <summary>
	/// Must run against a live Lua state before any script touches TeamBatBoxEve; the string in
	/// each entry is the key Lua code uses, so renaming one changes the script-facing API.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" and "__eq" sit beside the ordinary methods, so construction and Lua's == operator
		// on these objects both go through this wrapper.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.Init)),
			new LuaMethod("StopChooseBox", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.StopChooseBox)),
			new LuaMethod("ShowReward", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.ShowReward)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap._CreateTeamBatBoxEve)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.GetClassType)),
			new LuaMethod("__eq", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.Lua_Eq))
		};
		// Each entry pairs a getter and a setter, which makes all six members readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("grid", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.get_grid), new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.set_grid)),
			new LuaField("mBox", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.get_mBox), new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.set_mBox)),
			new LuaField("closeBtn", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.get_closeBtn), new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.set_closeBtn)),
			new LuaField("closeSpr", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.get_closeSpr), new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.set_closeSpr)),
			new LuaField("clickBox", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.get_clickBox), new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.set_clickBox)),
			new LuaField("isEveAfter", new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.get_isEveAfter), new LuaInterface.LuaCSFunction(TeamBatBoxEveWrap.set_isEveAfter))
		};
		// The type argument ties the Lua name to TeamBatBoxEve; the last argument hands
		// HotFixBridge to the registration as well.
		LuaScriptMgr.RegisterLib(L, "TeamBatBoxEve", typeof(TeamBatBoxEve), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTeamBatBoxEve(IntPtr L)
	{
		// luaL_error raises a Lua error rather than returning, so a script calling
		// TeamBatBoxEve.New() fails there; instances have to be created on the C# side and pushed
		// into Lua.
		LuaDLL.luaL_error(L, "TeamBatBoxEve class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, one value, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_grid(IntPtr L)
	{
		// When Lua indexes an object, slot 1 holds that object and slot 2 the key; the wrapped
		// component is looked up from slot 1.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		// A null result means slot 1 did not resolve to a component, and the error text then
		// depends on what slot 1 actually is.
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A plain Lua table reaching this getter is reported as an unknown member; a nil or
			// other value is reported as indexing nil.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		// luaL_error does not return, so this line is reached only with a non-null component.
		LuaScriptMgr.Push<UIGrid>(L, teamBatBoxEve.grid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mBox(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBox on a nil value");
			}
		}
		// Pushes the TeamBatBox child component, which Lua then sees through the TeamBatBox
		// binding.
		LuaScriptMgr.Push<TeamBatBox>(L, teamBatBoxEve.mBox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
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
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, teamBatBoxEve.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, teamBatBoxEve.closeSpr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_clickBox(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name clickBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index clickBox on a nil value");
			}
		}
		// clickBox is an int; it reaches Lua as a number.
		LuaScriptMgr.Push(L, teamBatBoxEve.clickBox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isEveAfter(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isEveAfter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isEveAfter on a nil value");
			}
		}
		// Pushed as a Lua boolean.
		LuaScriptMgr.Push(L, teamBatBoxEve.isEveAfter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_grid(IntPtr L)
	{
		// Setters follow the same lookup and error path as the getters, and also return 0 because
		// they push nothing.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name grid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index grid on a nil value");
			}
		}
		// For an assignment, slot 1 is the object, slot 2 the key and slot 3 the new value, so the
		// value is read from index 3.
		teamBatBoxEve.grid = (UIGrid)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIGrid));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mBox(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mBox on a nil value");
			}
		}
		// The value in slot 3 must resolve to a TeamBatBox component.
		teamBatBoxEve.mBox = (TeamBatBox)LuaScriptMgr.GetUnityObject(L, 3, typeof(TeamBatBox));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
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
		teamBatBoxEve.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeSpr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeSpr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeSpr on a nil value");
			}
		}
		teamBatBoxEve.closeSpr = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_clickBox(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name clickBox");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index clickBox on a nil value");
			}
		}
		// Lua numbers are doubles and the cast truncates toward zero, so assigning 2.9 stores 2
		// and -1.5 stores -1.
		teamBatBoxEve.clickBox = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isEveAfter(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)luaObject;
		if (teamBatBoxEve == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isEveAfter");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isEveAfter on a nil value");
			}
		}
		// Slot 3 is read as a Lua boolean and stored as is.
		teamBatBoxEve.isEveAfter = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Exactly one argument, the object itself, is accepted; calling with extra arguments is an
		// error.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The type name is passed so a wrong or missing self can be reported by name.
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBoxEve");
		teamBatBoxEve.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopChooseBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBoxEve");
		// Same one-argument shape as Init: only the component in slot 1 is needed.
		teamBatBoxEve.StopChooseBox();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		TeamBatBoxEve teamBatBoxEve = (TeamBatBoxEve)LuaScriptMgr.GetUnityObjectSelf(L, 1, "TeamBatBoxEve");
		// Forwards with no arguments and pushes no result, so the Lua call returns nothing.
		teamBatBoxEve.ShowReward();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua's == passes both operands, so two arguments are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Any operand that is not a UnityEngine.Object becomes null here, so two such operands
		// compare as equal.
		UnityEngine.Object a = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object b = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object equality, under which a destroyed object also compares equal to
		// null.
		bool b2 = a == b;
		LuaScriptMgr.Push(L, b2);
		return 1;
	}
}
