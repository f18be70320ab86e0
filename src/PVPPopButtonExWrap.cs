/*
 * Registers PVPPopButtonEx with Lua with no fields of its own, passing PopViewButton as the final
 * type argument; scripts can compare instances and fetch the C# type but cannot construct one.
 */
using System;
using LuaInterface;
public class PVPPopButtonExWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreatePVPPopButtonEx),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PVPPopButtonEx", typeof(PVPPopButtonEx), regs, fields, typeof(PopViewButton));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePVPPopButtonEx(IntPtr L)
	{
		LuaDLL.luaL_error(L, "PVPPopButtonEx class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(PVPPopButtonEx);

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
		// As in OtherCombineManageWrap, two values that are not Unity objects both become null and
		// compare as true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
