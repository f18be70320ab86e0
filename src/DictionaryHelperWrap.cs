/*
 * Exposes the static helpers of DictionaryHelper to Lua as a library table named DictionaryHelper,
 * so scripts can build, query, fill and empty .NET dictionaries. Register must run against a Lua
 * state before any script calls these functions, because it binds each Lua name to one of the
 * static callbacks below. Each callback reads its arguments from the Lua stack and picks an
 * overload by argument count, and for some methods also by the Lua types of the arguments. It then
 * forwards the call to DictionaryHelper and returns how many results it pushed back.
 */
using System;
using LuaInterface;

public class DictionaryHelperWrap
{
	/// <summary>
	/// Type handed back to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(DictionaryHelper);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("MakeDictionary", MakeDictionary),
			new LuaMethod("GetDicValue", GetDicValue),
			new LuaMethod("DicToTable", DicToTable),
			new LuaMethod("ContainsKey", ContainsKey),
			new LuaMethod("Add", Add),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Remove", Remove),
			new LuaMethod("New", _CreateDictionaryHelper),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields or properties are exposed, so the library carries only the methods above.
		LuaField[] fields = new LuaField[]
		{
		};

		// System.Object is given as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "DictionaryHelper", typeof(DictionaryHelper), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDictionaryHelper(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments, and any other argument count is rejected.
		if (count == 0)
		{
			DictionaryHelper obj = new DictionaryHelper();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one value, the new helper, was pushed.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: DictionaryHelper.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakeDictionary(System.IntPtr L)
	{
		// Exactly two arguments are required, and both are read as strings.
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		object o = DictionaryHelper.MakeDictionary(arg0, arg1);
		// The result is typed only as object, so it is pushed with PushVarObject rather than a
		// typed Push.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDicValue(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overloads are tried in order from the narrowest key type to the widest. A Lua number
		// is matched as an int before the string and object checks, so numeric keys never reach
		// the object overload.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.IDictionary), typeof(int)))
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetLuaObject(L, 1);
			// Lua numbers are always doubles. The key is cut to an int, the key type of the game's
			// number-keyed dictionaries, so the lookup finds the entry.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			object o = DictionaryHelper.GetDicValue(arg0, arg1);
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.IDictionary), typeof(string)))
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetLuaObject(L, 1);
			string arg1 = LuaScriptMgr.GetString(L, 2);
			object o = DictionaryHelper.GetDicValue(arg0, arg1);
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.IDictionary), typeof(object)))
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetLuaObject(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object o = DictionaryHelper.GetDicValue(arg0, arg1);
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		else
		{
			// An argument count other than two, or arguments that match none of the three type
			// pairs, end here.
			LuaDLL.luaL_error(L, "invalid arguments to method: DictionaryHelper.GetDicValue");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DicToTable(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The dictionary is fetched with IDictionary as its expected type, and the second argument
		// must be a Lua table.
		System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
		LuaInterface.LuaTable arg1 = LuaScriptMgr.GetLuaTable(L, 2);
		LuaInterface.LuaTable o = DictionaryHelper.DicToTable(arg0, arg1);
		// The LuaTable returned by DictionaryHelper.DicToTable is pushed back as the single
		// result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsKey(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two-argument calls try a string key first and then any key as object.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.IDictionary), typeof(string)))
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetLuaObject(L, 1);
			string arg1 = LuaScriptMgr.GetString(L, 2);
			bool o = DictionaryHelper.ContainsKey(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.IDictionary), typeof(object)))
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetLuaObject(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = DictionaryHelper.ContainsKey(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			bool o = DictionaryHelper.ContainsKey(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: DictionaryHelper.ContainsKey");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overload is chosen by argument count alone, so 3, 4 or 5 arguments map to the
		// overloads with zero, one or two trailing strings.
		if (count == 3)
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			DictionaryHelper.Add(arg0, arg1, arg2);
			// Returning 0 means nothing is pushed back to Lua.
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			DictionaryHelper.Add(arg0, arg1, arg2, arg3);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			object arg2 = LuaScriptMgr.GetVarObject(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			string arg4 = LuaScriptMgr.GetLuaString(L, 5);
			DictionaryHelper.Add(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		else
		{
			// Fewer than three or more than five arguments end here.
			LuaDLL.luaL_error(L, "invalid arguments to method: DictionaryHelper.Add");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		// Only the dictionary is taken, and no values are returned.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
		DictionaryHelper.Clear(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Count alone selects the overload, with two arguments calling the two-parameter form and
		// three passing an extra string.
		if (count == 2)
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			DictionaryHelper.Remove(arg0, arg1);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.IDictionary arg0 = (System.Collections.IDictionary)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.IDictionary));
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			DictionaryHelper.Remove(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: DictionaryHelper.Remove");
			return 0;
		}
	}
}
