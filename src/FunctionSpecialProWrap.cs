/*
 * Exposes FunctionSpecialPro to Lua. Register builds a table of method callbacks and a table of
 * field accessor pairs, then hands both to LuaScriptMgr.RegisterLib under the Lua name
 * FunctionSpecialPro. Each callback reads its arguments from the Lua stack, calls the matching
 * FunctionSpecialPro member, pushes any result and returns how many values it pushed. Register
 * must run on a Lua state before Lua code there can call New, the methods or the tType and tOpen
 * fields.
 */
using UnityEngine;
using System;
using LuaInterface;

public class FunctionSpecialProWrap
{
	private static Type classType = typeof(FunctionSpecialPro);

	public static void Register(IntPtr L)
	{
		// Lua-visible names are on the left. New is routed to _CreateFunctionSpecialPro, and
		// CheckSpecialFuncIsOpen is static, so it takes no self argument.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("GetKey", GetKey),
			new LuaMethod("CheckSpecialFuncIsOpen", CheckSpecialFuncIsOpen),
			new LuaMethod("New", _CreateFunctionSpecialPro),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("tType", get_tType, set_tType),
			new LuaField("tOpen", get_tOpen, set_tOpen),
		};

		LuaScriptMgr.RegisterLib(L, "FunctionSpecialPro", typeof(FunctionSpecialPro), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFunctionSpecialPro(IntPtr L)
	{
		// The constructor overload is picked by the number of Lua arguments: none uses the default
		// constructor, and one is read as a string, so FunctionSpecialPro.New("a") calls new
		// FunctionSpecialPro("a").
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			FunctionSpecialPro obj = new FunctionSpecialPro();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			FunctionSpecialPro obj = new FunctionSpecialPro(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Two or more arguments match no overload and raise a Lua error instead of creating an
		// object.
		LuaDLL.luaL_error(L, "invalid arguments to method: FunctionSpecialPro.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionSpecialPro o = (FunctionSpecialPro)obj;

		// A missing object is reported in two ways: a table in slot 1 means the field name is not
		// a member, and any other value means the caller indexed a nil value.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		LuaScriptMgr.Push(L, o.tType);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tOpen(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionSpecialPro o = (FunctionSpecialPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpen on a nil value");
		}

		LuaScriptMgr.Push(L, o.tOpen);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tType(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionSpecialPro o = (FunctionSpecialPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tType");
			else
				LuaDLL.luaL_error(L, "attempt to index tType on a nil value");
		}

		// A field assignment puts the object, the field name and then the new value on the stack,
		// so the value is read from slot 3 and converted to FuncSpecialType.
		o.tType = (FuncSpecialType)LuaScriptMgr.GetNetObject(L, 3, typeof(FuncSpecialType));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tOpen(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
        FunctionSpecialPro o = (FunctionSpecialPro)obj;

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name tOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index tOpen on a nil value");
		}

		// The int cast truncates the Lua number toward zero, so assigning 2.9 stores 2 and -1.5
		// stores -1.
		o.tOpen = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// The count includes self, so obj:SetData(s) passes exactly two values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		FunctionSpecialPro obj = (FunctionSpecialPro)LuaScriptMgr.GetNetObjectSelf(L,1, "FunctionSpecialPro");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FunctionSpecialPro obj = (FunctionSpecialPro)LuaScriptMgr.GetNetObjectSelf(L,1, "FunctionSpecialPro");
		// GetKey is typed as object, so its result is pushed with the untyped PushVarObject rather
		// than a typed Push overload.
		object o = obj.GetKey();
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckSpecialFuncIsOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FuncSpecialType arg0 = (FuncSpecialType)LuaScriptMgr.GetNetObject(L, 1, typeof(FuncSpecialType));
		bool o = FunctionSpecialPro.CheckSpecialFuncIsOpen(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
