/*
 * Exposes the DayTaskManager component to Lua scripts through LuaInterface by registering a method
 * table and a field table under the name "DayTaskManager". Lua calls enter through the static
 * callbacks below, each reading its arguments from the Lua stack by slot index and pushing results
 * back. Field getters take the target object from slot 1, and setters take it from slot 1 and the
 * new value from slot 3. The static Instance field skips the object slot entirely. Methods check
 * the argument count before reading any slot.
 */
using LuaInterface;

public class DayTaskManagerWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the same System.Type on every call without
	/// re-evaluating typeof.
	/// </summary>
	private static System.Type classType = typeof(DayTaskManager);

	/// <summary>
	/// Called with the Lua state pointer before any Lua script can use DayTaskManager; until it
	/// runs, none of the names below exist on the Lua side.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "New" is mapped to a callback that only raises an error, so Lua code cannot construct
		// the component. "__eq" is installed as the equality metamethod, so Lua's == on two
		// wrapped objects is routed to Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("TaskHintCheck", TaskHintCheck),
			new LuaMethod("OnClickClose", OnClickClose),
			new LuaMethod("OnClickTask", OnClickTask),
			new LuaMethod("New", _CreateDayTaskManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs the Lua-visible name with a getter and a setter; the name string must
		// match exactly what Lua scripts index, or the lookup fails.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, set_Instance),
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("scrollList", get_scrollList, set_scrollList),
			new LuaField("dayTaskRedCircle", get_dayTaskRedCircle, set_dayTaskRedCircle),
			new LuaField("achieveTaskRedCircle", get_achieveTaskRedCircle, set_achieveTaskRedCircle),
			new LuaField("dayTaskBtn", get_dayTaskBtn, set_dayTaskBtn),
			new LuaField("achieveTaskBtn", get_achieveTaskBtn, set_achieveTaskBtn),
			new LuaField("oneKeyGetBtn", get_oneKeyGetBtn, set_oneKeyGetBtn),
		};

		LuaScriptMgr.RegisterLib(L, "DayTaskManager", typeof(DayTaskManager), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDayTaskManager(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below is
		// reached only in form; any Lua call to New ends in this error.
		LuaDLL.luaL_error(L, "DayTaskManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes one value, so the returned count is 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		// Instance is static, so no object is read from the stack and whatever Lua passed in slot
		// 1 is ignored.
		LuaScriptMgr.Push(L, DayTaskManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(System.IntPtr L)
	{
		// Slot 1 holds the value being indexed; GetLuaObject maps it back to the C# object it
		// wraps.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		// A null object means slot 1 is not a wrapped DayTaskManager. The error text then tells
		// the two cases apart: a Lua table is reported as lacking the member, while anything else,
		// such as nil, is reported as a nil index.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		// Reached only with a non-null obj, because luaL_error above does not return.
		LuaScriptMgr.Push(L, obj.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
		}

		LuaScriptMgr.Push(L, obj.scrollList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dayTaskRedCircle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name dayTaskRedCircle");
			else
				LuaDLL.luaL_error(L, "attempt to index dayTaskRedCircle on a nil value");
		}

		LuaScriptMgr.Push(L, obj.dayTaskRedCircle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_achieveTaskRedCircle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name achieveTaskRedCircle");
			else
				LuaDLL.luaL_error(L, "attempt to index achieveTaskRedCircle on a nil value");
		}

		LuaScriptMgr.Push(L, obj.achieveTaskRedCircle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dayTaskBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name dayTaskBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index dayTaskBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.dayTaskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_achieveTaskBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name achieveTaskBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index achieveTaskBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.achieveTaskBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oneKeyGetBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name oneKeyGetBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index oneKeyGetBtn on a nil value");
		}

		LuaScriptMgr.Push(L, obj.oneKeyGetBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(System.IntPtr L)
	{
		// In a field assignment the value is in slot 3 (slots 1 and 2 hold the object and the
		// key), and because the field is static the object in slot 1 is not read.
		DayTaskManager.Instance = (DayTaskManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(DayTaskManager));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name closeBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index closeBtn on a nil value");
		}

		// The value in slot 3 is read as a UnityEngine.GameObject; the other GameObject setters
		// below follow the same pattern.
		obj.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name scrollList");
			else
				LuaDLL.luaL_error(L, "attempt to index scrollList on a nil value");
		}

		// Unlike the other setters, this one reads slot 3 as a CommonScrollList component rather
		// than a GameObject.
		obj.scrollList = (CommonScrollList)LuaScriptMgr.GetUnityObject(L, 3, typeof(CommonScrollList));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dayTaskRedCircle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name dayTaskRedCircle");
			else
				LuaDLL.luaL_error(L, "attempt to index dayTaskRedCircle on a nil value");
		}

		obj.dayTaskRedCircle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_achieveTaskRedCircle(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name achieveTaskRedCircle");
			else
				LuaDLL.luaL_error(L, "attempt to index achieveTaskRedCircle on a nil value");
		}

		obj.achieveTaskRedCircle = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dayTaskBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name dayTaskBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index dayTaskBtn on a nil value");
		}

		obj.dayTaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_achieveTaskBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name achieveTaskBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index achieveTaskBtn on a nil value");
		}

		obj.achieveTaskBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oneKeyGetBtn(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DayTaskManager obj = (DayTaskManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name oneKeyGetBtn");
			else
				LuaDLL.luaL_error(L, "attempt to index oneKeyGetBtn on a nil value");
		}

		obj.oneKeyGetBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TaskHintCheck(System.IntPtr L)
	{
		// Exactly one argument, the object itself, as passed by a Lua colon call such as
		// mgr:TaskHintCheck().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf reads slot 1 as the receiver and checks it against the type name
		// "DayTaskManager".
		DayTaskManager obj = (DayTaskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DayTaskManager");
		obj.TaskHintCheck();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClickClose(System.IntPtr L)
	{
		// Two slots: the receiver in slot 1 and the clicked GameObject in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		DayTaskManager obj = (DayTaskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DayTaskManager");
		// Slot 2 is read as a GameObject and passed straight to the component's OnClickClose.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.OnClickClose(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClickTask(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DayTaskManager obj = (DayTaskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "DayTaskManager");
		// Slot 2 is read as a Lua string and passed on as the task argument.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.OnClickTask(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// __eq receives exactly the two operands of the == expression.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null. For example,
		// two wrapped plain C# objects both become null here and so compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This is UnityEngine.Object's overloaded equality, so a destroyed Unity object compares
		// equal to null instead of only matching by reference.
		bool o = obj1 == obj2;
		// Pushes the boolean as the single result that Lua's == receives.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
