/*
 * Exposes the ErrorCodePro class to Lua scripts. Register publishes a library named ErrorCodePro
 * whose methods and its tErrorID and tStrErrorDesc fields are routed to the static callbacks
 * below. Each callback reads its arguments from the Lua stack of L and acts on the ErrorCodePro
 * instance in slot 1, or builds a new one in New. It then returns how many values it pushed back.
 * Register must run on a state before Lua code can call New, SetData or GetKey, or touch the
 * fields.
 */
using UnityEngine;
using System;
using LuaInterface;

public class ErrorCodeProWrap
{
	public ErrorCodeProWrap()
	{
	}

	/// <summary>
	/// Cached type, passed to RegisterLib and pushed back to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(ErrorCodePro);

	public static void Register(IntPtr L)
	{
		// Lua-callable names: New maps to the constructor wrapper, and GetClassType hands scripts
		// the C# Type object.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("New", _CreateErrorCodePro),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter and a setter. Getters read the instance from slot 1; setters
		// take the new value from slot 3.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("tErrorID", get_tErrorID, set_tErrorID),
			new LuaField("tStrErrorDesc", get_tStrErrorDesc, set_tStrErrorDesc),
		};

		LuaScriptMgr.RegisterLib(L, "ErrorCodePro", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateErrorCodePro(IntPtr L)
	{
		// The argument count picks the overload. None calls the parameterless constructor, one
		// calls the constructor taking a string, and any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ErrorCodePro obj = new ErrorCodePro();
			// Returning 1 tells Lua that one value, the new object, is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string xmlStr = LuaScriptMgr.GetString(L, 1);
			ErrorCodePro obj = new ErrorCodePro(xmlStr);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Returning 0 means nothing was pushed for the caller.
		LuaDLL.luaL_error(L, "invalid arguments to method: ErrorCodePro.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tErrorID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ErrorCodePro obj = (ErrorCodePro)o;

		if (obj == null)
		{
			// A null instance is reported in two ways. A table in slot 1 means the key is not a
			// wrapped member; any other value is treated as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			    LuaDLL.luaL_error(L, "unknown member name tErrorID");
			else
				LuaDLL.luaL_error(L, "attempt to index tErrorID on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tErrorID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tStrErrorDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ErrorCodePro obj = (ErrorCodePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			    LuaDLL.luaL_error(L, "unknown member name tStrErrorDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrErrorDesc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.tStrErrorDesc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tErrorID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ErrorCodePro obj = (ErrorCodePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			    LuaDLL.luaL_error(L, "unknown member name tErrorID");
			else
				LuaDLL.luaL_error(L, "attempt to index tErrorID on a nil value");
		}

		// The cast to int drops any fraction, so assigning 3.7 from Lua stores 3.
		obj.tErrorID = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tStrErrorDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ErrorCodePro obj = (ErrorCodePro)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			    LuaDLL.luaL_error(L, "unknown member name tStrErrorDesc");
			else
				LuaDLL.luaL_error(L, "attempt to index tStrErrorDesc on a nil value");
		}

		obj.tStrErrorDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects exactly two arguments: the instance and the string forwarded to
		// ErrorCodePro.SetData.
		LuaScriptMgr.CheckArgsCount(L, 2);
		ErrorCodePro obj = (ErrorCodePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ErrorCodePro");
		string strData = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(strData);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ErrorCodePro obj = (ErrorCodePro)LuaScriptMgr.GetNetObjectSelf(L, 1, "ErrorCodePro");
		// GetKey is typed as object, so its result goes through PushVarObject rather than a typed
		// Push overload.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}
}
