/*
 * Registers SpineAnimEnd with Lua under that name, with HotFixBridge as its base type and no
 * members of its own. Lua gets only New, which always raises an error, GetClassType, and an __eq
 * that compares two values as Unity objects.
 */
using System;
using LuaInterface;

public class SpineAnimEndWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSpineAnimEnd),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SpineAnimEnd", typeof(SpineAnimEnd), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpineAnimEnd(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SpineAnimEnd class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(SpineAnimEnd);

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
		// Values that are not Unity objects become null through as before Unity's == compares
		// them.
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
