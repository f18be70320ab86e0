/*
 * Exposes the static helpers of StringParse to Lua as a library of functions with no fields. Each
 * callback reads string or number arguments from the Lua stack, calls the matching StringParse
 * method and pushes its result back. StringReplase and StringToIntList pick an overload from the
 * argument count and types, while the others require a fixed count through CheckArgsCount. New
 * always raises an error, so Lua reaches these methods only as static calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using LuaInterface;
using UnityEngine;

public class StringParseWrap
{
	public StringParseWrap() { }
	private static Type classType = typeof(StringParse);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("StringToInt", StringToInt),
		new LuaMethod("StringToFloat", StringToFloat),
		new LuaMethod("StringReplase", StringReplase),
		new LuaMethod("CharLimit", CharLimit),
		new LuaMethod("StringToIntList", StringToIntList),
		new LuaMethod("MultiLanguageString", MultiLanguageString),
		new LuaMethod("GetCacheString", GetCacheString),
		new LuaMethod("TransformAtt", TransformAtt),
		new LuaMethod("New", _CreateStringParse),
		new LuaMethod("GetClassType", GetClassType),
		};
		// No type or field table is passed here, so only the functions in regs are registered.
		LuaScriptMgr.RegisterLib(L, "StringParse", regs);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateStringParse(IntPtr L)
	{
		LuaDLL.luaL_error(L, "StringParse class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StringToInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.Int32 o = StringParse.StringToInt(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StringToFloat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.Single o = StringParse.StringToFloat(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StringReplase(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed, and that number selects the overload
		// below.
		int count = LuaDLL.lua_gettop(L);

		// One argument calls the single-string overload and three call the three-string overload.
		// For example, StringReplase(s) takes the first branch and StringReplase(s, a, b) the
		// second.
		if (count == 1)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = StringParse.StringReplase(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
			System.String o = StringParse.StringReplase(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Zero, two, or four or more arguments end here with a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: StringParse.StringReplase");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CharLimit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The cast drops any fraction, so passing 3.7 from Lua gives a limit of 3.
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.String o = StringParse.CharLimit(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StringToIntList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Int32[] o = StringParse.StringToIntList(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(string)) && LuaScriptMgr.CheckParamsType(L, typeof(string), 2, count - 1))
		{
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			string[] objs1 = LuaScriptMgr.GetParamsString(L, 2, count - 1);
			System.Int32[] o = StringParse.StringToIntList(arg0, objs1);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: StringParse.StringToIntList");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MultiLanguageString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String o = StringParse.MultiLanguageString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCacheString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String o = StringParse.GetCacheString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TransformAtt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		System.String arg2 = LuaScriptMgr.GetLuaString(L, 3);
		// Slot 4 is fetched as a wrapped C# object of type Dictionary<int, AttConfigue> and cast
		// to that type.
		System.Collections.Generic.Dictionary<int, AttConfigue> arg3 = (System.Collections.Generic.Dictionary<int,AttConfigue>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.Dictionary<int, AttConfigue>));
		// The call returns nothing, so the callback returns 0 and pushes no value.
		StringParse.TransformAtt(arg0, arg1, arg2, arg3);
		return 0;
	}
}
