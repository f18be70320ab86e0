/*
 * Exposes LuaHander to Lua as the library LuaHander, with three methods, three read/write fields
 * and GetClassType. Scripts cannot construct one, because New always raises a Lua error, so
 * instances reach Lua only after .NET code pushes them. The field getters and setters share one
 * pattern: fetch the object at stack index 1, raise a Lua error if it is null, then read or write
 * the field. UseLua and UseLuaStatic forward a string plus optional extra arguments and push the
 * bool result.
 */
using System;
using LuaInterface;

public class LuaHanderWrap
{
	/// <summary>
	/// Type that GetClassType pushes to Lua.
	/// </summary>
	private static Type classType = typeof(LuaHander);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("UseLua", UseLua),
			new LuaMethod("UseLuaStatic", UseLuaStatic),
			new LuaMethod("Dispose", Dispose),
			new LuaMethod("New", _CreateLuaHander),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter, so Lua reads and writes of these names are
		// routed to them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("classPath", get_classPath, set_classPath),
			new LuaField("mLuaTable", get_mLuaTable, set_mLuaTable),
			new LuaField("target", get_target, set_target),
		};

		LuaScriptMgr.RegisterLib(L, "LuaHander", typeof(LuaHander), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateLuaHander(IntPtr L)
	{
		// Always fails because no constructor is bound for Lua.
		LuaDLL.luaL_error(L, "LuaHander class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_classPath(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		LuaHander target = (LuaHander)obj;
		// A null object means index 1 did not hold a LuaHander. A Lua table gets the
		// unknown-member message, and any other value gets the nil-index message.
		if (target == null)
		{
			LuaTypes t1 = LuaDLL.lua_type(L, 1);

			if (t1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name classPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index classPath on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.classPath);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mLuaTable(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		LuaHander target = (LuaHander)obj;
		if (target == null)
		{
			LuaTypes t1 = LuaDLL.lua_type(L, 1);

			if (t1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLuaTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLuaTable on a nil value");
			}
		}

		LuaScriptMgr.Push(L, target.mLuaTable);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_target(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		LuaHander target = (LuaHander)obj;
		if (target == null)
		{
			LuaTypes t1 = LuaDLL.lua_type(L, 1);

			if (t1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index target on a nil value");
			}
		}

		// target is declared as object, so PushVarObject pushes it according to its runtime type.
		LuaScriptMgr.PushVarObject(L, target.target);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_classPath(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		LuaHander target = (LuaHander)obj;
		if (target == null)
		{
			LuaTypes t1 = LuaDLL.lua_type(L, 1);

			if (t1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name classPath");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index classPath on a nil value");
			}
		}

		// The new value sits at index 3, after the object and the field name.
		target.classPath = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mLuaTable(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		LuaHander target = (LuaHander)obj;
		if (target == null)
		{
			LuaTypes t1 = LuaDLL.lua_type(L, 1);

			if (t1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mLuaTable");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mLuaTable on a nil value");
			}
		}

		// Stores a LuaTable reference read from index 3.
		target.mLuaTable = LuaScriptMgr.GetLuaTable(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_target(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);

		LuaHander target = (LuaHander)obj;
		if (target == null)
		{
			LuaTypes t1 = LuaDLL.lua_type(L, 1);

			if (t1 == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index target on a nil value");
			}
		}

		// GetVarObject accepts any Lua value, matching the object type of target.
		target.target = LuaScriptMgr.GetVarObject(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UseLua(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly two arguments, the instance and a string, select the single-argument overload.
		if (count == 2)
		{
			LuaHander obj = (LuaHander)LuaScriptMgr.GetNetObjectSelf(L, 1, "LuaHander");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			bool o = obj.UseLua(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(LuaHander), typeof(string)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 3, count - 2))
		{
			LuaHander obj = (LuaHander)LuaScriptMgr.GetNetObjectSelf(L, 1, "LuaHander");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			object[] arg1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			bool o = obj.UseLua(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaHander.UseLua");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UseLuaStatic(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// There is no instance argument here: the string comes first and the remaining count - 1
		// values become the extra arguments.
		object[] arg1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		bool o = LuaHander.UseLuaStatic(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		// Takes only the instance, pushes nothing and returns 0.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaHander obj = (LuaHander)LuaScriptMgr.GetNetObjectSelf(L, 1, "LuaHander");
		obj.Dispose();
		return 0;
	}
}
