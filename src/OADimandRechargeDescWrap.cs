/*
 * Registers OADimandRechargeDesc for Lua with HotFixBridge as its base type and no fields. New
 * always raises an error, so Lua cannot construct one.
 */
using System;
using LuaInterface;
using UnityEngine;

public class OADimandRechargeDescWrap
{
	public OADimandRechargeDescWrap()
	{
	}

    static Type classType = typeof(OADimandRechargeDesc);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("New", _CreateOADimandRechargeDesc),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
        LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "OADimandRechargeDesc", typeof(OADimandRechargeDesc), regs, fields, typeof(HotFixBridge));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateOADimandRechargeDesc(IntPtr L)
	{
		LuaDLL.luaL_error(L, "OADimandRechargeDesc class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Init Type Table For Reflection
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
	{
		// Backs Lua's == for these objects. Both operands are read with as UnityEngine.Object, so
		// any other value becomes null, and UnityEngine.Object's equality operator decides the
		// result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
