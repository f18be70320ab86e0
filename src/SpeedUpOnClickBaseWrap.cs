/*
 * Exposes SpeedUpOnClickBase to Lua with one method, SpeedUpOnClick, plus New, GetClassType and
 * __eq, and registers no fields. The SpeedUpOnClick wrapper converts five Lua arguments, wraps a
 * Lua callback as a System.Action when one is given, and pushes the IEnumerator the C# method
 * returns.
 */
using System;
using LuaInterface;

using System.Collections.Generic;
public class SpeedUpOnClickBaseWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SpeedUpOnClick", SpeedUpOnClick),
			new LuaMethod("New", _CreateSpeedUpOnClickBase),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// MonoBehaviour is passed here as the base type.
		LuaScriptMgr.RegisterLib(L, "SpeedUpOnClickBase", typeof(SpeedUpOnClickBase), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpeedUpOnClickBase(IntPtr L)
	{
		LuaDLL.luaL_error(L, "SpeedUpOnClickBase class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(SpeedUpOnClickBase);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SpeedUpOnClick(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		SpeedUpOnClickBase obj = (SpeedUpOnClickBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SpeedUpOnClickBase");
		// Numbers arrive as doubles, and the int casts truncate, so 2.9 becomes 2.
		float self1 = (float)LuaScriptMgr.GetNumber(L, 2);
		int self2 = (int)LuaScriptMgr.GetNumber(L, 3);
		int self3 = (int)LuaScriptMgr.GetNumber(L, 4);
		System.Action func = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 5);
		// A non-function at index 5 is read as an existing .NET Action, while a Lua function is
		// wrapped in a closure that calls it with no arguments.
		if (funcType != LuaTypes.LUA_TFUNCTION )
		{
			 func = (System.Action)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Action));
		}
		else
		{
			LuaFunction luaFunc = LuaScriptMgr.GetLuaFunction(L, 5);
			 func = () =>
			{
				luaFunc.Call();
			};
		}
		int self5 = (int)LuaScriptMgr.GetNumber(L, 6);
		System.Collections.IEnumerator o = obj.SpeedUpOnClick(self1, self2, self3, func, self5);
		// The enumerator is only pushed here, not stepped through.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
