/*
 * Makes OpenDetailOnClick known to Lua under that name with no fields. Lua code can only get its
 * Type and compare two instances with ==; construction raises an error.
 */
using System;
using LuaInterface;

public class OpenDetailOnClickWrap
{
	private static Type classType = typeof(OpenDetailOnClick);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateOpenDetailOnClick),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "OpenDetailOnClick", typeof(OpenDetailOnClick), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOpenDetailOnClick(IntPtr L)
	{
		// luaL_error does not return, so Lua code cannot create instances through New.
		LuaDLL.luaL_error(L, "OpenDetailOnClick class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Unity's overloaded == is used here, so a destroyed object equals null, and two non-Unity
		// values both become null and compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
