/*
 * Binds the plain C# class ResetTimesPro into Lua, registered with object as its base, with two
 * int fields and the instance methods GetKey and SetData. Unlike the component wrapper above, New
 * builds real instances, choosing a constructor by how many arguments Lua passed. Objects made
 * this way are pushed as C# objects, and later calls and field accesses find them again through
 * slot 1.
 */
using System;
using LuaInterface;

public class ResetTimesProWrap
{
	public ResetTimesProWrap()
	{
	}

	private static Type classType = typeof(ResetTimesPro);

	public static void Register(IntPtr L)
	{
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("GetKey", new LuaCSFunction(ResetTimesProWrap.GetKey)),
			new LuaMethod("SetData", new LuaCSFunction(ResetTimesProWrap.SetData)),
			new LuaMethod("New", new LuaCSFunction(ResetTimesProWrap._CreateResetTimesPro)),
			new LuaMethod("GetClassType", new LuaCSFunction(ResetTimesProWrap.GetClassType))
		};
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("tResetType", new LuaCSFunction(ResetTimesProWrap.get_tResetType), new LuaCSFunction(ResetTimesProWrap.set_tResetType)),
			new LuaField("tResetCost", new LuaCSFunction(ResetTimesProWrap.get_tResetCost), new LuaCSFunction(ResetTimesProWrap.set_tResetCost))
		};
		LuaScriptMgr.RegisterLib(L, "ResetTimesPro", typeof(ResetTimesPro), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateResetTimesPro(IntPtr L)
	{
		// lua_gettop gives the argument count. With 0 arguments the parameterless constructor
		// runs, with 1 the string constructor runs (e.g. New("x") takes the second branch), and 2
		// or more raise a Lua error.
		int num = LuaDLL.lua_gettop(L);
		bool flag = num == 0;
		int result;
		if (flag)
		{
			ResetTimesPro obj = new ResetTimesPro();
			// PushObject hands the new instance to Lua, and returning 1 tells Lua that one result
			// is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			if (num == 1)
			{
				string s = LuaScriptMgr.GetString(L, 1);
				ResetTimesPro obj2 = new ResetTimesPro(s);
				LuaScriptMgr.PushObject(L, obj2);
				result = 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: ResetTimesPro.New");
				result = 0;
			}
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, ResetTimesProWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tResetType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetTimesPro resetTimesPro = (ResetTimesPro)obj;
		// The same null check as the component getters: a table in slot 1 reports an unknown
		// member, and anything else reports indexing nil.
		if (resetTimesPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResetType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResetType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, resetTimesPro.tResetType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tResetCost(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetTimesPro resetTimesPro = (ResetTimesPro)obj;
		if (resetTimesPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResetCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResetCost on a nil value");
			}
		}
		LuaScriptMgr.Push(L, resetTimesPro.tResetCost);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tResetType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetTimesPro resetTimesPro = (ResetTimesPro)obj;
		if (resetTimesPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResetType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResetType on a nil value");
			}
		}
		// The double from Lua is cast to int, truncating toward zero: 2.7 stores 2 and -1.5 stores
		// -1. tResetCost below is converted the same way.
		resetTimesPro.tResetType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tResetCost(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		ResetTimesPro resetTimesPro = (ResetTimesPro)obj;
		if (resetTimesPro == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tResetCost");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tResetCost on a nil value");
			}
		}
		resetTimesPro.tResetCost = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads slot 1 as the ResetTimesPro self, so scripts pass the instance as
		// the first argument, as with colon syntax.
		ResetTimesPro resetTimesPro = (ResetTimesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ResetTimesPro");
		object result = resetTimesPro.GetKey();
		// PushVarObject is used because GetKey's result is typed object rather than a fixed type.
		LuaScriptMgr.PushVarObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// SetData needs exactly two stack values: self in slot 1 and the string in slot 2.
		ResetTimesPro resetTimesPro = (ResetTimesPro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ResetTimesPro");
		string arg_data = LuaScriptMgr.GetLuaString(L, 2);
		resetTimesPro.SetData(arg_data);
		return 0;
	}
}
