/*
 * Exposes the static helper ExtractProDicExtract.GetExtractProValue to Lua as a plain library
 * table, registered with no field table or class type. Lua passes a Dictionary<string,ExtractPro>
 * and a string key, the lookup runs on the C# side, and its ExtractPro result is pushed back. New
 * always raises an error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ExtractProDicExtractWrap
{
	private static Type classType = typeof(ExtractProDicExtract);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetExtractProValue", GetExtractProValue),
			new LuaMethod("New", _CreateExtractProDicExtract),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaScriptMgr.RegisterLib(L, "ExtractProDicExtract", regs);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateExtractProDicExtract(IntPtr L)
	{
		LuaDLL.luaL_error(L, "ExtractProDicExtract class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExtractProValue(IntPtr L)
	{
		// There is no self argument here: slot 1 is the dictionary and slot 2 is the key.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Dictionary<string,ExtractPro> arg0 = (Dictionary<string,ExtractPro>)LuaScriptMgr.GetNetObject(L, 1, typeof(Dictionary<string,ExtractPro>));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		ExtractPro o = ExtractProDicExtract.GetExtractProValue(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
