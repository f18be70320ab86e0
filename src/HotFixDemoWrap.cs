/*
 * Exposes HotFixDemo to Lua in the same pattern as the HotFixBridge wrapper, registering
 * HotFixBridge as its base type. It adds two component fields and four test methods. Each callback
 * takes the instance from stack slot 1 and converts the remaining slots into .NET values. It then
 * calls the instance, pushes at most one result, and returns the number of values pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class HotFixDemoWrap
{
	public HotFixDemoWrap()
	{
	}

	private static Type classType = typeof(HotFixDemo);

	/// <summary>
	/// The keys in both arrays are the names Lua scripts use for these members.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("TestVoid", TestVoid),
			new LuaMethod("TestWithParams", TestWithParams),
			new LuaMethod("TestVoidWithReturn", TestVoidWithReturn),
			new LuaMethod("TestWithParamsAndReturn", TestWithParamsAndReturn),
			new LuaMethod("New", _CreateHotFixDemo),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("closeBtn", get_closeBtn, set_closeBtn),
			new LuaField("luaInput", get_luaInput, set_luaInput)
		};
		LuaScriptMgr.RegisterLib(L, "HotFixDemo", typeof(HotFixDemo), array, array2, typeof(HotFixBridge));
	}

	/// <summary>
	/// Calling New from Lua always raises this error, and no instance is built.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHotFixDemo(IntPtr L)
	{
		LuaDLL.luaL_error(L, "HotFixDemo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Slot 1 is the object being indexed. When it yields no HotFixDemo, the error names the field,
	/// worded one way for a Lua table and another way for nil or other values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixDemo hotFixDemo = (HotFixDemo)luaObject;
		if (hotFixDemo == null)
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
		LuaScriptMgr.Push<GameObject>(L, hotFixDemo.closeBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaInput(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixDemo hotFixDemo = (HotFixDemo)luaObject;
		if (hotFixDemo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaInput on a nil value");
			}
		}
		LuaScriptMgr.Push<UIInput>(L, hotFixDemo.luaInput);
		return 1;
	}

	/// <summary>
	/// The assigned value comes from slot 3 and is converted as a GameObject. Slots 1 and 2 hold
	/// the object and the field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeBtn(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixDemo hotFixDemo = (HotFixDemo)luaObject;
		if (hotFixDemo == null)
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
		hotFixDemo.closeBtn = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaInput(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		HotFixDemo hotFixDemo = (HotFixDemo)luaObject;
		if (hotFixDemo == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaInput");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaInput on a nil value");
			}
		}
		// The value in slot 3 must convert to a UIInput component.
		hotFixDemo.luaInput = (UIInput)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIInput));
		return 0;
	}

	/// <summary>
	/// Accepts self only. CheckArgsCount rejects any other argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestVoid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HotFixDemo hotFixDemo = (HotFixDemo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixDemo");
		hotFixDemo.TestVoid();
		return 0;
	}

	/// <summary>
	/// Takes self, a GameObject and two numbers. Each Lua number is cast to int, which drops the
	/// fraction toward zero: 2.9 becomes 2 and -2.9 becomes -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestWithParams(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		HotFixDemo hotFixDemo = (HotFixDemo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixDemo");
		GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		int i = (int)LuaScriptMgr.GetNumber(L, 3);
		int i2 = (int)LuaScriptMgr.GetNumber(L, 4);
		hotFixDemo.TestWithParams(go, i, i2);
		return 0;
	}

	/// <summary>
	/// Pushes the int result, so the callback reports one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestVoidWithReturn(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HotFixDemo hotFixDemo = (HotFixDemo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixDemo");
		int value = hotFixDemo.TestVoidWithReturn();
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	/// <summary>
	/// Handles arguments the same way as TestWithParams, including the truncation to int, and
	/// pushes the float result back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestWithParamsAndReturn(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		HotFixDemo hotFixDemo = (HotFixDemo)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HotFixDemo");
		GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(GameObject));
		int i = (int)LuaScriptMgr.GetNumber(L, 3);
		int i2 = (int)LuaScriptMgr.GetNumber(L, 4);
		float value = hotFixDemo.TestWithParamsAndReturn(go, i, i2);
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	/// <summary>
	/// Non-Unity operands become null through as, so two of them compare equal. Unity's == also
	/// matches a destroyed object against null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object object1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool value = object1 == object2;
		LuaScriptMgr.Push(L, value);
		return 1;
	}
}
