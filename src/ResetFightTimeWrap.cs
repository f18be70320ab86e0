/*
 * Exposes the Unity component ResetFightTime to Lua by building tables of method and field
 * callbacks and passing them to LuaScriptMgr.RegisterLib, which must run on a Lua state before
 * scripts use ResetFightTime there. Reading or writing a field from Lua goes to a paired get_/set_
 * callback. That callback takes the instance from stack slot 1 and moves a UILabel, a GameObject
 * or a UIPanel array across. Method entries forward to the static Show or the instance method
 * IniResetInfo. Lua cannot construct the type, so New only raises an error, and __eq compares
 * through Unity's object equality.
 */
using System;
using LuaInterface;

public class ResetFightTimeWrap
{
	public ResetFightTimeWrap()
	{
	}

	private static Type classType = typeof(ResetFightTime);

	public static void Register(IntPtr L)
	{
		// Names in this array become callable members of the Lua ResetFightTime table. New is
		// bound to a callback that always errors, and __eq replaces Lua's default equality with
		// Lua_Eq.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Show", new LuaCSFunction(ResetFightTimeWrap.Show)),
			new LuaMethod("IniResetInfo", new LuaCSFunction(ResetFightTimeWrap.IniResetInfo)),
			new LuaMethod("New", new LuaCSFunction(ResetFightTimeWrap._CreateResetFightTime)),
			new LuaMethod("GetClassType", new LuaCSFunction(ResetFightTimeWrap.GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(ResetFightTimeWrap.Lua_Eq))
		};
		// Each LuaField pairs a getter and a setter under the Lua member name, so renaming a
		// string here changes the script-side name without touching the C# field.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("canBuyTimeLab", new LuaCSFunction(ResetFightTimeWrap.get_canBuyTimeLab), new LuaCSFunction(ResetFightTimeWrap.set_canBuyTimeLab)),
			new LuaField("costLab", new LuaCSFunction(ResetFightTimeWrap.get_costLab), new LuaCSFunction(ResetFightTimeWrap.set_costLab)),
			new LuaField("closeBtn", new LuaCSFunction(ResetFightTimeWrap.get_closeBtn), new LuaCSFunction(ResetFightTimeWrap.set_closeBtn)),
			new LuaField("confirmBtn", new LuaCSFunction(ResetFightTimeWrap.get_confirmBtn), new LuaCSFunction(ResetFightTimeWrap.set_confirmBtn)),
			new LuaField("closeMask", new LuaCSFunction(ResetFightTimeWrap.get_closeMask), new LuaCSFunction(ResetFightTimeWrap.set_closeMask)),
			new LuaField("panelList", new LuaCSFunction(ResetFightTimeWrap.get_panelList), new LuaCSFunction(ResetFightTimeWrap.set_panelList))
		};
		// typeof(HotFixBridge) is passed as the base-type argument, where the other registrations
		// in this document pass object or MonoBehaviour.
		LuaScriptMgr.RegisterLib(L, "ResetFightTime", typeof(ResetFightTime), array, array2, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each static callback so native Lua code can call it under
	/// ahead-of-time compilation. Every callback returns the number of values it left on the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateResetFightTime(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so a script calling
		// ResetFightTime.New gets an error instead of an instance.
		LuaDLL.luaL_error(L, "ResetFightTime class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResetFightTimeWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canBuyTimeLab(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A null result means Lua passed nil or a plain
		// table, and the two messages tell a misspelled member on a table apart from indexing nil.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canBuyTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canBuyTimeLab on a nil value");
			}
		}
		// Because luaL_error does not return, this push is reached only when slot 1 resolved to a
		// ResetFightTime instance.
		LuaScriptMgr.Push<UILabel>(L, resetFightTime.canBuyTimeLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_costLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costLab on a nil value");
			}
		}
		LuaScriptMgr.Push<UILabel>(L, resetFightTime.costLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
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
		// closeBtn, confirmBtn and closeMask are GameObjects, so they use the GameObject form of
		// Push; otherwise their getters match the label getters.
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, resetFightTime.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_confirmBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirmBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirmBtn on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, resetFightTime.confirmBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeMask(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
			}
		}
		LuaScriptMgr.Push<UnityEngine.GameObject>(L, resetFightTime.closeMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panelList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}
		// The field is a UIPanel array, so PushArray is used in place of the single-object
		// Push<T>.
		LuaScriptMgr.PushArray<UIPanel>(L, resetFightTime.panelList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canBuyTimeLab(IntPtr L)
	{
		// Setters repeat the getter's null check on slot 1 and then read the assigned value from
		// slot 3.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name canBuyTimeLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index canBuyTimeLab on a nil value");
			}
		}
		// The explicit cast throws InvalidCastException if the object returned is not a UILabel. A
		// null result passes the cast and clears the field.
		resetFightTime.canBuyTimeLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_costLab(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name costLab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index costLab on a nil value");
			}
		}
		resetFightTime.costLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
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
		resetFightTime.closeBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_confirmBtn(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name confirmBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index confirmBtn on a nil value");
			}
		}
		resetFightTime.confirmBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeMask(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name closeMask");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index closeMask on a nil value");
			}
		}
		resetFightTime.closeMask = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_panelList(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetFightTime resetFightTime = (ResetFightTime)obj;
		if (resetFightTime == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name panelList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index panelList on a nil value");
			}
		}
		// GetArrayObject<UIPanel> reads slot 3 as an array, and the assignment replaces the whole
		// field rather than editing its elements.
		resetFightTime.panelList = LuaScriptMgr.GetArrayObject<UIPanel>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		// Show is called on the class, not on an instance, so slot 1 is the GateData and slot 2
		// the task count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GateData arg_gateData = (GateData)LuaScriptMgr.GetNetObject(L, 1, typeof(GateData));
		// The Lua number arrives as a double, and the int cast truncates toward zero: 3.9 becomes
		// 3 and -0.5 becomes 0.
		int arg_taskCount = (int)LuaScriptMgr.GetNumber(L, 2);
		ResetFightTime.Show(arg_gateData, arg_taskCount);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IniResetInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// IniResetInfo is an instance method, so slot 1 is self, read with GetUnityObjectSelf. Its
		// two arguments therefore sit one slot later than in Show.
		ResetFightTime resetFightTime = (ResetFightTime)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ResetFightTime");
		GateData arg_gateData = (GateData)LuaScriptMgr.GetNetObject(L, 2, typeof(GateData));
		int arg_taskCount = (int)LuaScriptMgr.GetNumber(L, 3);
		resetFightTime.IniResetInfo(arg_gateData, arg_taskCount);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any argument that is not a UnityEngine.Object into null. Unity's
		// overloaded == then also treats a destroyed object as equal to null.
		UnityEngine.Object x = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object y = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool flag = x == y;
		LuaScriptMgr.Push(L, flag);
		return 1;
	}
}
