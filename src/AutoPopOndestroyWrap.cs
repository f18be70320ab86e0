/*
 * Exposes AutoPopOndestroy to Lua with no fields and three entries: a New that always raises an
 * error, GetClassType, and an __eq that compares by Unity object identity.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AutoPopOndestroyWrap
{
	static Type classType = typeof(AutoPopOndestroy);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAutoPopOndestroy),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "AutoPopOndestroy", typeof(AutoPopOndestroy), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAutoPopOndestroy(IntPtr L)
	{
		LuaDLL.luaL_error(L, "AutoPopOndestroy class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's overloaded == counts a destroyed object as equal to null, and the
		// as-casts turn non-Unity arguments into null, so two such values compare true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
