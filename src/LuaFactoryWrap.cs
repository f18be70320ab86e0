/*
 * Exposes the static helpers of LuaFactory to Lua under the library name LuaFactory, together with
 * a zero-argument New and GetClassType. Register builds a table of name-to-callback pairs and
 * passes it to LuaScriptMgr.RegisterLib with no fields and object as the base type. Each callback
 * follows the Lua C-function contract. It reads its arguments from the Lua stack starting at index
 * 1 and converts them to .NET values. It then calls the matching LuaFactory method, pushes any
 * result and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class LuaFactoryWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so scripts can get LuaFactory's Type object.
	/// </summary>
	private static Type classType = typeof(LuaFactory);

	public static void Register(IntPtr L)
	{
		// Each entry binds the name that Lua scripts call to the callback below, and "New" maps to
		// _CreateLuaFactory.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ExecAction", ExecAction),
			new LuaMethod("ExexAction", ExexAction),
			new LuaMethod("MakeDictionary", MakeDictionary),
			new LuaMethod("MakeList", MakeList),
			new LuaMethod("GetArray", GetArray),
			new LuaMethod("GetEnumValue", GetEnumValue),
			new LuaMethod("GetEnum", GetEnum),
			new LuaMethod("MakeGenericsType", MakeGenericsType),
			new LuaMethod("StringFormat", StringFormat),
			new LuaMethod("GetPrivateValue", GetPrivateValue),
			new LuaMethod("SetPrivateValue", SetPrivateValue),
			new LuaMethod("UseMethod", UseMethod),
			new LuaMethod("GetType", GetType),
			new LuaMethod("New", _CreateLuaFactory),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Empty because no fields or properties of LuaFactory are exposed to Lua.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "LuaFactory", typeof(LuaFactory), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateLuaFactory(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed from Lua.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is bound, so any argument raises a Lua error.
		if (count == 0)
		{
			LuaFactory obj = new LuaFactory();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFactory.New");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ExecAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Action arg0 = null;
		// A Lua function argument is wrapped below, and anything else must already be a .NET
		// System.Action object.
		LuaTypes funcType1 = LuaDLL.lua_type(L, 1);

		if (funcType1 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Action));
		}
		else
		{
			LuaFunction func0 = LuaScriptMgr.GetLuaFunction(L, 1);
			// The closure holds func0, so the Lua function stays referenced for as long as the
			// Action lives, and each invocation calls it with no arguments.
			arg0 = () =>	
			{
				func0.Call();
			};
		}
		LuaFactory.ExecAction(arg0);
		// Returns 0 because a void call pushes nothing.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ExexAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike ExecAction, this does no Lua-function wrapping: the first argument must already
		// be a .NET Delegate, and the second is read as an object array.
		Delegate arg0 = (Delegate)LuaScriptMgr.GetNetObject(L, 1, typeof(Delegate));
		object[] arg1 = LuaScriptMgr.GetArrayObject<object>(L, 2);
		LuaFactory.ExexAction(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MakeDictionary(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		object obj = LuaFactory.MakeDictionary(arg0, arg1);
		LuaScriptMgr.PushVarObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MakeList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		object obj = LuaFactory.MakeList(arg0);
		LuaScriptMgr.PushVarObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetArray(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Overloads are tried in the order float, string, int, object. The first whose type check
		// passes over all count arguments wins, so this order decides which array type comes back.
		if (LuaScriptMgr.CheckParamsType(L, typeof(float), 1, count))
		{
			float[] arg0 = LuaScriptMgr.GetParamsNumber<float>(L, 1, count);
			float[] objs = LuaFactory.GetArray(arg0);
			LuaScriptMgr.PushArray(L, objs);
			return 1;
		}
		else if (LuaScriptMgr.CheckParamsType(L, typeof(string), 1, count))
		{
			string[] arg0 = LuaScriptMgr.GetParamsString(L, 1, count);
			string[] objs = LuaFactory.GetArray(arg0);
			LuaScriptMgr.PushArray(L, objs);
			return 1;
		}
		else if (LuaScriptMgr.CheckParamsType(L, typeof(int), 1, count))
		{
			int[] arg0 = LuaScriptMgr.GetArrayNumber<int>(L, 1);
			int[] objs = LuaFactory.GetArray(arg0);
			LuaScriptMgr.PushArray(L, objs);
			return 1;
		}
		else if (LuaScriptMgr.CheckParamsType(L, typeof(object), 1, count))
		{
			object[] arg0 = LuaScriptMgr.GetParamsObject(L, 1, count);
			object[] objs = LuaFactory.GetArray(arg0);
			LuaScriptMgr.PushArray(L, objs);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFactory.GetArray");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetEnumValue(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Both branches need exactly one argument. The string check comes first so a Lua string
		// reaches the string overload rather than the object one.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			int o = LuaFactory.GetEnumValue(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			int o = LuaFactory.GetEnumValue(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFactory.GetEnumValue");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetEnum(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The argument count picks the overload: a name alone, or a name plus a number.
		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			object obj = LuaFactory.GetEnum(arg0);
			LuaScriptMgr.PushVarObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The int cast drops any fraction, e.g. 2.7 becomes 2.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			object obj = LuaFactory.GetEnum(arg0, arg1);
			LuaScriptMgr.PushVarObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFactory.GetEnum");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int MakeGenericsType(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Everything after the first argument is collected as strings. With three arguments, count
		// - 1 = 2 values are read starting at index 2.
		string[] arg1 = LuaScriptMgr.GetParamsString(L, 2, count - 1);
		object obj = LuaFactory.MakeGenericsType(arg0, arg1);
		LuaScriptMgr.PushVarObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StringFormat(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The format arguments are the count - 1 values after the format string, e.g.
		// StringFormat(fmt, a, b) passes a two-element array.
		object[] arg1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		string str = LuaFactory.StringFormat(arg0, arg1);
		LuaScriptMgr.Push(L, str);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetPrivateValue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Reads the target object and the member name, then pushes the returned value as whatever
		// runtime type it holds.
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		object o = LuaFactory.GetPrivateValue(arg0, arg1);
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetPrivateValue(IntPtr L)
	{
		// Exactly three arguments: the target object, the member name and the new value, which may
		// be any Lua value.
		LuaScriptMgr.CheckArgsCount(L, 3);
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		object arg2 = LuaScriptMgr.GetVarObject(L, 3);
		LuaFactory.SetPrivateValue(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UseMethod(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		// The first two arguments are the target and the method name, so the call arguments are
		// the count - 2 values from index 3 onward.
		object[] arg2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		object o = LuaFactory.UseMethod(arg0, arg1, arg2);
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Resolves the name through LuaFactory and pushes the resulting Type object to Lua.
		Type o = LuaFactory.GetType(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
