/*
 * Exposes dynamicDot to Lua as a library deriving from HotFixBridge. Its one label field gets a
 * getter and a setter, New always raises an error, and __eq compares wrapped Unity objects. Field
 * callbacks find their instance through GetTarget, which turns a missing instance into a Lua
 * error.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class dynamicDotWrap
{
	private static Type classType = typeof(dynamicDot);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(_CreatedynamicDot)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("dotLab", new LuaCSFunction(get_dotLab), new LuaCSFunction(set_dotLab)),
		};
		LuaScriptMgr.RegisterLib(L, "dynamicDot", typeof(dynamicDot), methods, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatedynamicDot(IntPtr L)
	{
		LuaDLL.luaL_error(L, "dynamicDot class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	private static dynamicDot GetTarget(IntPtr L, string memberName)
	{
		// When slot 1 yields no object, a Lua table means the name is not a known member, and any
		// other value is reported as indexing nil.
		dynamicDot target = (dynamicDot)LuaScriptMgr.GetLuaObject(L, 1);
		if (target == null)
		{
			if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			else
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
		}
		return target;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dotLab(IntPtr L)
	{
		dynamicDot target = GetTarget(L, "dotLab");
		LuaScriptMgr.Push<UILabel>(L, target.dotLab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dotLab(IntPtr L)
	{
		dynamicDot target = GetTarget(L, "dotLab");
		// Assignment passes the object, the key and the value, so the new label is read from slot
		// 3.
		target.dotLab = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Object here is UnityEngine.Object, whose overloaded == also counts a destroyed object as
		// equal to null.
		Object left = LuaScriptMgr.GetLuaObject(L, 1) as Object;
		Object right = LuaScriptMgr.GetLuaObject(L, 2) as Object;
		LuaScriptMgr.Push(L, left == right);
		return 1;
	}
}
