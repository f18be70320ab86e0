/*
 * Exposes MonsterProDicExtract to Lua as a table with three functions and no fields.
 * GetMonsterValue forwards a dictionary and an integer key to the static C# helper and pushes
 * whatever it returns.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class MonsterProDicExtractWrap
{
	public MonsterProDicExtractWrap()
	{
	}

	private static Type classType = typeof(MonsterProDicExtract);

	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[] {
			new LuaMethod("GetMonsterValue", GetMonsterValue),
			new LuaMethod("New", _CreateMonsterProDicExtract),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaScriptMgr.RegisterLib(L, "MonsterProDicExtract", reg);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMonsterProDicExtract(IntPtr L)
	{
		// New always raises an error, so scripts reach the class only through its static
		// functions.
		LuaDLL.luaL_error(L, "MonsterProDicExtract class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonsterValue(IntPtr L)
	{
		// Exactly two arguments are accepted: slot 1 is a Dictionary<int, MonsterPro>, and slot 2
		// is the key, cast to int.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Dictionary<int, MonsterPro> arg0 = (Dictionary<int, MonsterPro>)LuaScriptMgr.GetNetObject(L, 1, typeof(Dictionary<int, MonsterPro>));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		MonsterPro o = MonsterProDicExtract.GetMonsterValue(arg0,arg1);
		// The helper's result is pushed as the single return value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
