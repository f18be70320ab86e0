/*
 * Exposes SthengthenGuidePro to Lua scripts. Register builds a method table and a field table and
 * hands both to LuaScriptMgr.RegisterLib under the name "SthengthenGuidePro". Each callback reads
 * its arguments from the Lua stack at L, converts them to .NET values, and returns how many
 * results it pushed. Field getters and setters find the object at stack index 1. Register must run
 * before Lua code can call New, SetData or GetKey, or read or write the four fields.
 */
using System;
using LuaInterface;

public class SthengthenGuideProWrap
{
	/// <summary>
	/// Pushed unchanged by GetClassType, so typeof is evaluated once rather than on every call.
	/// </summary>
	private static Type classType = typeof(SthengthenGuidePro);

	public static void Register(IntPtr L)
	{
		// Maps each Lua-visible name to its callback; "New" maps to the constructor wrapper rather
		// than to a method on the object.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateSthengthenGuidePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry pairs a getter with a setter, so all four fields are both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tFuntionId", get_tFuntionId, set_tFuntionId),
			new LuaField("tDescStr", get_tDescStr, set_tDescStr),
			new LuaField("tIconStr", get_tIconStr, set_tIconStr),
			new LuaField("tWeight", get_tWeight, set_tWeight),
		};

		LuaScriptMgr.RegisterLib(L, "SthengthenGuidePro", typeof(SthengthenGuidePro), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSthengthenGuidePro(IntPtr L)
	{
		// The number of stack arguments picks the constructor: New() gives a count of 0 and uses
		// the parameterless constructor. New("abc") gives a count of 1 and passes "abc" as the
		// key.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SthengthenGuidePro obj = new SthengthenGuidePro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string key = LuaScriptMgr.GetString(L, 1);
			SthengthenGuidePro obj = new SthengthenGuidePro(key);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the return 0 below
			// only satisfies the compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: SthengthenGuidePro.New");
		}

		return 0;
	}

	/// <summary>
	/// Get class type of SthengthenGuidePro.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tFuntionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)o;

		// obj is null when index 1 is not a wrapped SthengthenGuidePro. A table there reports an
		// unknown member, and anything else reports indexing a nil value. Because luaL_error does
		// not return, the push below is never reached with a null obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFuntionId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFuntionId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tFuntionId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tDescStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDescStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDescStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tDescStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tIconStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIconStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIconStr on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tIconStr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWeight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tWeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tFuntionId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tFuntionId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tFuntionId on a nil value");
			}
		}

		// Setters read the new value from index 3, after the object and the field name. This value
		// is converted to the FunctionType enum through GetNetObject.
		obj.tFuntionId = (FunctionType)LuaScriptMgr.GetNetObject(L, 3, typeof(FunctionType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tDescStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tDescStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tDescStr on a nil value");
			}
		}

		// The string is read from index 3, after the object and the field name.
		obj.tDescStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tIconStr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tIconStr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tIconStr on a nil value");
			}
		}

		obj.tIconStr = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tWeight on a nil value");
			}
		}

		// Lua numbers are doubles, and the cast truncates toward zero, so assigning 2.9 stores 2.
		obj.tWeight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects exactly two arguments: the object itself and the JSON string handed to SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SthengthenGuidePro obj = (SthengthenGuidePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SthengthenGuidePro");
		string json = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(json);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SthengthenGuidePro obj = (SthengthenGuidePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "SthengthenGuidePro");
		object o = obj.GetKey();
		// GetKey returns object, so the result goes through PushVarObject rather than a typed Push
		// overload.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
